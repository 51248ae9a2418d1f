/*
 * Holds the fixed tuning values for the instrument tiles and spawns their effects through the
 * manager's effect system. Most effect methods take the character's physics state and turn a
 * stored offset into a world position, either through mag.physics.Position_Offset or by hand. They
 * then hand that position to a mag.effect set call. The taiko idle animation comes in two steps:
 * Setup resets the timer and builds two arm curves, and Run advances the timer and applies those
 * curves. Run needs curves that Setup has already built. The constants live in nested classes
 * whose readonly fields are created together with this component.
 */
using UnityEngine;

public class Character__State__Special__Tile__Instrument : MyBehaviour
{
    public Manager                                  mag;
    public Character__Manager                       chr;
    public Character__State                         state;
    public Character__Sprite                        sprite;

    public _Musical_Note_Effect                     _musical_Note_Effect        = new _Musical_Note_Effect();
                                                    
    public _Piano                                   _piano                      = new _Piano();
    public _Vibraphone                              _vibraphone                 = new _Vibraphone();
    public _Drum_Kit                                _drum_Kit                   = new _Drum_Kit();
    public _Temple_Block                            _temple_Block               = new _Temple_Block();
    public _Taiko                                   _taiko                      = new _Taiko();

    #region Musical_Note_Effect

    public void Musical_Note_Effect_Sit(Physics__Manager.Physics Phy)
    {
        // The spread comes from Random.Range between Opposite(angle_Offset) and angle_Offset, with
        // angle_Offset at 75, and is added to 90. The same angle sets both the spawn offset and
        // the direction given to Set__Move__Color, so the note starts out along the line it
        // travels.
        float angle             = 90f + Random.Range(MyExtension.Opposite(_musical_Note_Effect.sit.angle_Offset), _musical_Note_Effect.sit.angle_Offset);
        Vector2 move            = AngleMove(_musical_Note_Effect.sit.length, AngleMoveAngle(angle));
        // Spawn point is the world position, plus the fixed sit offset (0, 7), plus a step of
        // length 16 along the random angle.
        Vector2 effect_pos      = Phy.position.world + _musical_Note_Effect.sit.position + move;
                                  
        // The colour is read once and passed as separate r, g, b values; its alpha is not passed.
        Color c = mag.effect._instrument.Musical_Note__Color();

        mag.effect.Set__Move__Color(mag.effect._id.instrument.musical_Note, effect_pos, angle, _musical_Note_Effect.move_Speed, c.r, c.g, c.b);
    }

    public class _Musical_Note_Effect
    {
        public readonly float move_Speed = 20f;
        public Sit sit = new Sit();

        public class Sit
        {
            public readonly float angle_Offset = 75f;
            public readonly float length = 16f;
            public readonly Vector2 position = new Vector2(0f, 7f);
        }
    }
    #endregion
    #region Piano

    public class _Piano
    {
        public readonly float time = 1f;
    }
    #endregion
    #region Vibraphone

    public void Vibraphone_Effect(Physics__Manager.Physics Phy, int Direction)
    {
        // Unlike Drum_Kit_Effect, Direction is also given to Position_Offset here, so the offset
        // is placed using the caller's direction.
        Vector2 position = mag.physics.Position_Offset(Phy, _vibraphone.effect.position, Direction, 1);

        // Reuses the drum kit effect id and the drum kit "side" type, so any change to that effect
        // changes the vibraphone hit as well.
        mag.effect.Set__Type(mag.effect._id.instrument.drum_Kit, position, mag.effect._instrument._drum_Kit.type.side, Direction);        
    }

    public class _Vibraphone
    {
        public readonly int step_Max = 2;

        public _Time _time = new _Time();
        public class _Time
        {
            public readonly float hit = 0.1f;
            public readonly float keep = 1f;
        }

        public Effect effect = new Effect();
        public class Effect
        {
            public readonly Vector2 position = new Vector2(11f, 8.5f);
        }
    }
    #endregion
    #region Drum_Kit

    public void Drum_Kit_Effect(Physics__Manager.Physics Phy, Vector2 Position, int Type, int Direction = 0)
    {
        // The offset is placed with fixed arguments 1, 1. Direction, which defaults to 0, reaches
        // only the Set__Type call.
        Vector2 position = mag.physics.Position_Offset(Phy, Position, 1, 1);

        mag.effect.Set__Type(mag.effect._id.instrument.drum_Kit, position, Type, Direction);        
    }

    public class _Drum_Kit
    {
        public readonly int step_Max = 6;

        public _Time _time = new _Time();
        public class _Time
        {
            public readonly float hit = 0.1f;
            public readonly float keep = 1f;
        }

        public Effect effect = new Effect();
        public class Effect
        {
            /// <summary>
            /// Per-drum offsets from the character, meant as the Position argument of
            /// Drum_Kit_Effect.
            /// </summary>
            public Position position = new Position();
            public class Position
            {
                public readonly Vector2 crash           = new Vector2(-8.5f, 17f);
                public readonly Vector2 ride            = new Vector2( 9.5f, 15f);
                public readonly Vector2 hi_Hats         = new Vector2(-12f,   8.5f);
                public readonly Vector2 snare           = new Vector2(-10f,   4.5f);
                public readonly Vector2 floor           = new Vector2( 11f,   4.5f);
            }
        }
    }
    #endregion
    #region Temple_Block

    public void Temple_Block_Effect(Physics__Manager.Physics Phy)
    {
        // Reads the offset through mag.character.state.special.tile.instrument, not this
        // instance's _temple_Block field. The two match only when that path leads to this
        // component.
        Vector2 position = mag.physics.Position_Offset(Phy, mag.character.state.special.tile.instrument._temple_Block.effect.position, 1, 1);

        mag.effect._Set(mag.effect._id.instrument.temple_Block, position, Phy.direction);
    }

    public class _Temple_Block
    {
        public _Time _time = new _Time();
        public class _Time
        {
            public readonly float hit = 0.2f;
            public readonly float keep = 1f;
        }

        public Effect effect = new Effect();
        public class Effect
        {
            public readonly Vector2 position = new Vector2(14f, 6f);
        }
    }
    #endregion
    #region Taiko

    public void Taiko_Idle_Animation_Setup(Player__Image Image, int[] Dressing_Id, ref int Animation, ref float Timer, ref AnimationCurve Arm_Right_Root, ref AnimationCurve Arm_Left_Root)
    {
        // Starting the timer at zero makes Run begin at the first keyframe, which is the arm's
        // current angle, so the loop starts without a jump.
        MyBehaviour.Zero(ref Timer);
        int Handheld            = Dressing_Id[_Dressing._type.handheld];
        float Time              = _taiko.idle.animation.time;
        // Quarter is Half applied twice to the loop time. Keys sit at 0, Quarter,
        // Half(Time)+Quarter and Time.
        float Quarter           = MyExtension.Half(MyExtension.Half(Time));

        //Right ARM        
        //Target
        float Target_Right      = MyExtension.AngleZ(Image.arm_Right_Upper_Root);
        // The base angle is the upper arm's rotation when Setup runs. The right arm swings by
        // +offset, then by the opposite offset, and returns to its base. The first and last keys
        // are equal, so the loop joins cleanly.
        Arm_Right_Root          = new AnimationCurve(   new Keyframe(0,                                  Target_Right),
                                                        new Keyframe(Quarter,                            Target_Right + _taiko.idle.animation.offset.angle),
                                                        new Keyframe(MyExtension.Half(Time) + Quarter,   Target_Right + MyExtension.Opposite(_taiko.idle.animation.offset.angle)),
                                                        new Keyframe(Time,                               Target_Right)
                                                    );
        //Left ARM        
        //Target
        float Target_Left       = MyExtension.AngleZ(Image.arm_Left_Upper_Root);
        // The left arm uses the same key times with the signs swapped, so the two arms swing in
        // counter-phase.
        Arm_Left_Root           = new AnimationCurve(   new Keyframe(0,                                  Target_Left),
                                                        new Keyframe(Quarter,                            Target_Left + MyExtension.Opposite(_taiko.idle.animation.offset.angle)),
                                                        new Keyframe(MyExtension.Half(Time) + Quarter,   Target_Left + _taiko.idle.animation.offset.angle),
                                                        new Keyframe(Time,                               Target_Left)
                                                    );
    }
    public void Taiko_Idle_Animation_Run(Player__Image Image, int[] Dressing_Id, int Animation, ref float Timer, AnimationCurve Arm_Right_Root, AnimationCurve Arm_Left_Root)
    {
        // Uses the same _taiko.idle.animation.time that set the last keyframe, so the timer period
        // and the curve length match. Changing one of them calls for changing the other.
        Term_Timer(ref Timer, _taiko.idle.animation.time, true);
        int Handheld            = Dressing_Id[_Dressing._type.handheld];
        
        // Both arms get absolute angles from the curves on every call, which replaces whatever
        // rotation the arms had before.
        MyBehaviour.AngleSet(Image.arm_Right_Upper_Root, Arm_Right_Root.Evaluate(Timer));
        MyBehaviour.AngleSet(Image.arm_Left_Upper_Root,  Arm_Left_Root.Evaluate(Timer));
    }
    
    /// <summary>
    /// Each strike spawns a hit effect at the caller's offset and a sound wave at the fixed
    /// standard offset (0, 16) above the world position.
    /// </summary>
    public void Taiko__Effect(Physics__Manager.Physics Phy, Vector2 Position, int Type, int Direction)
    {
        Taiko__Effect__Hit(Phy, Position, Type, Direction);
        Taiko__Effect__Sound_Wave(Phy.position.world + _taiko.effect.position.sound_Wave.standard);
    }

    
    private void Taiko__Effect__Hit(Physics__Manager.Physics Phy, Vector2 Position, int Type, int Direction)
    {
        // The facing and the caller's direction multiply. With facing -1 and Direction 1, dir is
        // -1, so a dong offset (5, 22) lands at x - 5, y + 22. Only x is mirrored, and dir also
        // goes to the effect.
        int dir                 = Phy.direction * Direction;
        float x                 = Phy.position.world.x + (Position.x * dir);
        float y                 = Phy.position.world.y + Position.y;
        Vector2 hit             = new Vector2(x, y);
        
        mag.effect.Set__Type(mag.effect._id.instrument.taiko.hit, hit, Type, dir);                
    }
    
    private void Taiko__Effect__Sound_Wave(Vector2 Position)
    {
        // x and y each get their own random jitter between Opposite(offset) and offset, with
        // offset at 1. Repeated waves therefore do not stack exactly.
        float x                 = Position.x + UnityEngine.Random.Range(MyExtension.Opposite(_taiko.effect.position.sound_Wave.offset), _taiko.effect.position.sound_Wave.offset);
        float y                 = Position.y + UnityEngine.Random.Range(MyExtension.Opposite(_taiko.effect.position.sound_Wave.offset), _taiko.effect.position.sound_Wave.offset);

        // The sound wave is spawned with direction 0, whatever way the character faces.
        mag.effect._Set(mag.effect._id.instrument.taiko.sound_Wave, new Vector2(x, y), 0);                
    }

    public class _Taiko
    {
        public readonly float time = 1.5f;

        public Effect effect = new Effect();
        public class Effect
        {
            public Position position = new Position();
            public class Position
            {
                public Hit hit = new Hit();
                public class Hit
                {
                    /// <summary>
                    /// Hit offsets for Taiko__Effect's Position argument. Their x is mirrored by
                    /// the combined direction.
                    /// </summary>
                    public readonly Vector2 dong        = new Vector2(5f, 22f);
                    public readonly Vector2 ka          = new Vector2(13f, 16f);
                }
                
                public Sound_Wave sound_Wave = new Sound_Wave();
                public class Sound_Wave
                {
                    public readonly Vector2 standard    = new Vector2(0f, 16f);
                    public readonly float offset        = 1f;
                }
            }
        }

        public Idle idle = new Idle();
        public class Idle
        {
            public Animation animation = new Animation();
            public class Animation
            {
                /// <summary>
                /// Length of one idle loop. It sets the last keyframe and the timer period in
                /// Taiko_Idle_Animation_Run.
                /// </summary>
                public readonly float time = 2f;

                public Offset offset = new Offset();
                public class Offset
                {
                    /// <summary>
                    /// Swing amplitude added to and taken from each arm's base angle.
                    /// </summary>
                    public readonly float angle = 5f;
                }
            }
        }
    }

    #endregion
}
