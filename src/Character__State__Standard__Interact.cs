/*
 * Drives the character's stair and climb states. It picks body sprites for each stair or climb
 * step from image tables, builds and plays looping arm-swing curves while idle, and plays the
 * climb sound on a timer. The nested _Stair and _Climb classes hold the tuning values these
 * methods read. Each Setup method resets a caller-owned timer and fills curves through ref
 * parameters, and the matching Run method must then be given that same timer and those curves on
 * every frame. Init must be called before climbing, so that the direction fields and the slash arm
 * curve are filled.
 */
using UnityEngine;

public class Character__State__Standard__Interact : MyBehaviour
{
    // Component //

    public Manager mag;

    public Character__Manager chr;

    public Character__Sprite sprite;

    public Character__State__Term term;

    public Character__State__Standard standard;


    // Class //

    public _Stair _stair = new _Stair();

    /// <summary>
    /// Tuning for stair walking. step (6) is the upper bound of the sprite step loop in both stair
    /// sprite runs, and idle.animation gives the arm swing its cycle length and offset angle.
    /// </summary>
    public class _Stair
    {
        // Step //

        public readonly int step = 6;


        // Speed //

        public Speed speed = new Speed();

        public class Speed
        {
            public readonly float x_Rate = 0.75f;

            public readonly float ratio = 2.0f;
        }


        // Idle //

        public Idle idle = new Idle();

        public class Idle
        {
            public Animation animation = new Animation();

            public class Animation
            {
                /// <summary>
                /// Length of one idle arm-swing cycle. It is the time of each curve's last key and
                /// the value passed to Term_Timer in the stair Run methods.
                /// </summary>
                public readonly float time = 2.0f;


                // Offset //

                public Offset offset = new Offset();

                public class Offset
                {
                    /// <summary>
                    /// Walking up, this is added at the middle key of the left arm and applied
                    /// through Opposite to the right arm; walking down, the two arms swap roles.
                    /// </summary>
                    public readonly float angle = 10.0f;
                }
            }
        }
    }




    public _Climb _climb = new _Climb();

    public class _Climb
    {
        // Direction //

        public Direction direction = new Direction();

        public class Direction
        {
            /// <summary>
            /// These four fields are filled by Climb_Init_Direction and hold the int default of
            /// zero until Init runs.
            /// </summary>
            public int up;
            public int down;
            public int left;
            public int right;
        }


        // Speed //

        public Speed speed = new Speed();

        public class Speed
        {
            public readonly float x_Rate = 0.5f;

            public readonly float fast_Rate = 2.0f;
        }


        // Sprite //

        public Sprite sprite = new Sprite();

        public class Sprite
        {
            public readonly float time = 0.1f;

            public readonly float fast_Rate = 0.75f;
        }


        // Slash //

        public Slash slash = new Slash();

        public class Slash
        {
            /// <summary>
            /// Duration of the slash arm curve built in Climb_Init_Animation; the curve reaches
            /// angle 0 at this time.
            /// </summary>
            public readonly float time = 0.15f;


            /// <summary>
            /// Assigned in Climb_Init_Animation rather than by an initializer, so Init must run
            /// before anything reads it.
            /// </summary>
            public AnimationCurve arm_Angle_Anim;
        }


        // Idle //

        public Idle idle = new Idle();

        public class Idle
        {
            public Animation animation = new Animation();

            public class Animation
            {
                public readonly float time = 2.0f;


                // Offset //

                public Offset offset = new Offset();

                public class Offset
                {
                    public readonly float angle = 10.0f;
                }
            }
        }


        // Move //

        public Move__Fast move__Fast = new Move__Fast();

        public class Move__Fast
        {
            public Sound sound = new Sound();

            public class Sound
            {
                /// <summary>
                /// Interval between climb sounds in Climb__Sound__Update.
                /// </summary>
                public readonly float time = 0.15f;
            }
        }
    }




    // Init //

    public void Init()
    {
        // Climb //

        Climb_Init();
    }




    // Stair //

    // Stair __ Up //

    public void Stair_Up_Sprite_Run(ref Player__Image Image, ref int Sprite_Step, ref float Sprite_Timer, int[] Dressing_Id, int Depth_Id)
    {
        // The body sprite changes only on frames where Term_Timer_Step_Loop returns true, stepping
        // over 1 to _stair.step at time_Interval_Action; on other frames it stays as it was.
        if (Term_Timer_Step_Loop(ref Sprite_Step, 1, _stair.step, ref Sprite_Timer, time_Interval_Action, true))
        {
            // The range check below is against the standard walk-back table only, yet the umberlla
            // table is read with the same index, so that table must be at least as long.
            int sprite_Step_Zero = Last(Sprite_Step);

            if (Inside_Equal(sprite_Step_Zero, 0, Last(_Image.state.walk.back.standard.Length)))
            {
                // Set //

                int handheld = Dressing_Id[_Dressing._type.handheld];

                int body = 0;

                // An open umbrella in the handheld slot switches to the umberlla variant of the
                // walk-back frames.
                if (mag.dressing.handheld.term.Umberlla__Open(handheld))
                    Set(ref body, _Image.state.walk.back.umberlla[sprite_Step_Zero]);
                else
                    Set(ref body, _Image.state.walk.back.standard[sprite_Step_Zero]);

                // Goes through mag.character.sprite here, whereas the climb refreshes call the
                // sprite field directly.
                mag.character.sprite.Set__Body(ref Image, body, Dressing_Id, false, Depth_Id);
            }
        }
    }

    /// <summary>
    /// Zeroes the shared timer and takes each upper arm's current Z angle as the rest value of a
    /// three-key curve: rest at 0, rest plus the offset at Half(time), rest again at time. With
    /// time 2.0 and angle 10.0, the left arm moves 10.0 away by the middle key and is back by 2.0.
    /// The right arm uses Opposite of the offset. While the umbrella is open the right curve is not
    /// rebuilt, so Arm_Right_Root keeps whatever it held.
    /// </summary>
    public void Stair_Up_Idle_Animation_Setup(Player__Image Image, int[] Dressing_Id, ref float Timer, ref AnimationCurve Arm_Right_Root, ref AnimationCurve Arm_Left_Root)
    {
        Zero(ref Timer);

        int handheld = Dressing_Id[_Dressing._type.handheld];


        float time = _stair.idle.animation.time;


        // Arm //

        // Right //

        if (!mag.dressing.handheld.term.Umberlla__Open(handheld))
        {
            // Starting from the live angle makes the swing begin wherever the arm already is, so
            // entering idle causes no jump.
            float arm_Right_Root_Min = AngleZ(Image.arm_Right_Upper_Root);

            Arm_Right_Root = new AnimationCurve(
                new Keyframe(0.0f, arm_Right_Root_Min),
                new Keyframe(Half(time), arm_Right_Root_Min + Opposite(_stair.idle.animation.offset.angle)),
                new Keyframe(time, arm_Right_Root_Min));
        }


        // Left //

        float arm_Left_Root_Min = AngleZ(Image.arm_Left_Upper_Root);

        Arm_Left_Root = new AnimationCurve(
            new Keyframe(0.0f, arm_Left_Root_Min),
            new Keyframe(Half(time), arm_Left_Root_Min + _stair.idle.animation.offset.angle),
            new Keyframe(time, arm_Left_Root_Min));
    }

    /// <summary>
    /// Advances Timer against the cycle length and sets each arm from its curve. The umbrella test
    /// must give the same answer as it did in Setup, because a right curve is built only while the
    /// umbrella is closed.
    /// </summary>
    public void Stair_Up_Idle_Animation_Run(Player__Image Image, int[] Dressing_Id, ref float Timer, AnimationCurve Arm_Right_Root, AnimationCurve Arm_Left_Root)
    {
        Term_Timer(ref Timer, _stair.idle.animation.time, true);

        int handheld = Dressing_Id[_Dressing._type.handheld];


        // Right //

        if (!mag.dressing.handheld.term.Umberlla__Open(handheld))
            AngleSet(Image.arm_Right_Upper_Root, Arm_Right_Root.Evaluate(Timer));


        // Left //

        AngleSet(Image.arm_Left_Upper_Root, Arm_Left_Root.Evaluate(Timer));
    }


    // Stair __ Down //

    public void Stair_Down_Sprite_Run(ref Player__Image Image, ref int Sprite_Step, ref float Sprite_Timer, int[] Dressing_Id, int Depth_Id)
    {
        // The refresh is a separate public method, so it can also be called with a given step
        // without advancing the timer.
        if (Term_Timer_Step_Loop(ref Sprite_Step, 1, _stair.step, ref Sprite_Timer, time_Interval_Action, true))
            Stair_Down_Sprite_Refresh(ref Image, Sprite_Step, Dressing_Id, Depth_Id);
    }

    /// <summary>
    /// Same selection as walking up, but over the walk-front tables: the index is bounded by the
    /// standard table's length, and the umberlla variant is used when the umbrella is open.
    /// </summary>
    public void Stair_Down_Sprite_Refresh(ref Player__Image Image, int Sprite_Step, int[] Dressing_Id, int Depth_Id)
    {
        int sprite_Step_Zero = Last(Sprite_Step);

        if (Inside_Equal(sprite_Step_Zero, 0, Last(_Image.state.walk.front.standard.Length)))
        {
            // Set //

            int handheld = Dressing_Id[_Dressing._type.handheld];

            int body = 0;

            if (mag.dressing.handheld.term.Umberlla__Open(handheld))
                Set(ref body, _Image.state.walk.front.umberlla[sprite_Step_Zero]);
            else
                Set(ref body, _Image.state.walk.front.standard[sprite_Step_Zero]);

            mag.character.sprite.Set__Body(ref Image, body, Dressing_Id, false, Depth_Id);
        }
    }

    /// <summary>
    /// Mirror of the stair-up setup. Here the right arm always swings by plus the offset, the left
    /// arm takes Opposite of it, and it is the left curve that is skipped while the umbrella is
    /// open.
    /// </summary>
    public void Stair_Down_Idle_Animation_Setup(Player__Image Image, int[] Dressing_Id, ref float Timer, ref AnimationCurve Arm_Right_Root, ref AnimationCurve Arm_Left_Root)
    {
        Zero(ref Timer);

        int handheld = Dressing_Id[_Dressing._type.handheld];


        float time = _stair.idle.animation.time;


        // Arm //

        // Right //

        float arm_Right_Root_Min = AngleZ(Image.arm_Right_Upper_Root);

        Arm_Right_Root = new AnimationCurve(
            new Keyframe(0.0f, arm_Right_Root_Min),
            new Keyframe(Half(time), arm_Right_Root_Min + _stair.idle.animation.offset.angle),
            new Keyframe(time, arm_Right_Root_Min));


        // Left //

        if (!mag.dressing.handheld.term.Umberlla__Open(handheld))
        {
            float arm_Left_Root_Min = AngleZ(Image.arm_Left_Upper_Root);

            Arm_Left_Root = new AnimationCurve(
                new Keyframe(0.0f, arm_Left_Root_Min),
                new Keyframe(Half(time), arm_Left_Root_Min + Opposite(_stair.idle.animation.offset.angle)),
                new Keyframe(time, arm_Left_Root_Min));
        }
    }

    /// <summary>
    /// Skips the left arm under an open umbrella, matching the curve that
    /// Stair_Down_Idle_Animation_Setup leaves unbuilt.
    /// </summary>
    public void Stair_Down_Idle_Animation_Run(Player__Image Image, int[] Dressing_Id, ref float Timer, AnimationCurve Arm_Right_Root, AnimationCurve Arm_Left_Root)
    {
        Term_Timer(ref Timer, _stair.idle.animation.time, true);

        int handheld = Dressing_Id[_Dressing._type.handheld];


        // Right //

        AngleSet(Image.arm_Right_Upper_Root, Arm_Right_Root.Evaluate(Timer));


        // Left //

        if (!mag.dressing.handheld.term.Umberlla__Open(handheld))
            AngleSet(Image.arm_Left_Upper_Root, Arm_Left_Root.Evaluate(Timer));
    }




    // Climb //

    // Climb __ Init //

    private void Climb_Init()
    {
        Climb_Init_Direction();

        Climb_Init_Animation();
    }

    private void Climb_Init_Direction()
    {
        // The counter starts at -1 and is shared by ref across the four calls, so the call order
        // decides which value each direction field receives.
        int order = -1;

        Order(ref order, ref _climb.direction.up);
        Order(ref order, ref _climb.direction.down);
        Order(ref order, ref _climb.direction.left);
        Order(ref order, ref _climb.direction.right);
    }

    private void Climb_Init_Animation()
    {
        // A straight line from the standard slash's down start angle at time 0 to angle 0 at
        // _climb.slash.time (0.15). It reads the standard component, which must be assigned before
        // Init runs.
        _climb.slash.arm_Angle_Anim = AnimationCurve.Linear(0.0f, standard.action._slash.arm_Angle_Animation.down.start, _climb.slash.time, 0.0f);
    }


    // Climb __ Idle //

    public void Climb_Idle_Animation_Setup(Player__Image Image, int[] Dressing_Id, ref int Animation, ref float Timer, ref AnimationCurve Arm_Right_Root, ref AnimationCurve Arm_Left_Root)
    {
        // Same curve shape as the stair-up idle, using the _climb cycle and offset. The right arm
        // takes Opposite of the offset and is skipped while the umbrella is open; the left arm
        // always gets a new curve.
        Zero(ref Timer);

        int handheld = Dressing_Id[_Dressing._type.handheld];


        float time = _climb.idle.animation.time;


        // Arm //

        // Right //

        if (!mag.dressing.handheld.term.Umberlla__Open(handheld))
        {
            float arm_Right_Root_Min = AngleZ(Image.arm_Right_Upper_Root);

            Arm_Right_Root = new AnimationCurve(
                new Keyframe(0.0f, arm_Right_Root_Min),
                new Keyframe(Half(time), arm_Right_Root_Min + Opposite(_climb.idle.animation.offset.angle)),
                new Keyframe(time, arm_Right_Root_Min));
        }


        // Left //

        {
            float arm_Left_Root_Min = AngleZ(Image.arm_Left_Upper_Root);

            Arm_Left_Root = new AnimationCurve(
                new Keyframe(0.0f, arm_Left_Root_Min),
                new Keyframe(Half(time), arm_Left_Root_Min + _climb.idle.animation.offset.angle),
                new Keyframe(time, arm_Left_Root_Min));
        }
    }

    public void Climb_Idle_Animation_Run(Player__Image Image, int[] Dressing_Id, int Animation, ref float Timer, AnimationCurve Arm_Right_Root, AnimationCurve Arm_Left_Root)
    {
        // Timer wraps at _climb.idle.animation.time. The right arm is driven only under the same
        // umbrella condition under which Setup built its curve.
        Term_Timer(ref Timer, _climb.idle.animation.time, true);

        int handheld = Dressing_Id[_Dressing._type.handheld];


        // Right //

        if (!mag.dressing.handheld.term.Umberlla__Open(handheld))
            AngleSet(Image.arm_Right_Upper_Root, Arm_Right_Root.Evaluate(Timer));


        // Left //

        AngleSet(Image.arm_Left_Upper_Root, Arm_Left_Root.Evaluate(Timer));
    }




    public void Climb__Sprite__Refresh(ref Player__Image Image, int Sprite_Step, int[] Dressing_Id, int Depth_Id)
    {
        // Sprite_Step counts from 1, so step 1 reads move[0]. A step outside the checked range
        // leaves the body unchanged.
        int sprite_Step_Zero = Sprite_Step - 1;

        if (Inside_Equal(sprite_Step_Zero, 0, Last(_Image.state.climb.move.Length)))
        {
            // Set //

            int body = _Image.state.climb.move[sprite_Step_Zero];

            sprite.Set__Body(ref Image, body, Dressing_Id, false, Depth_Id);
        }
    }

    /// <summary>
    /// Same indexing as Climb__Sprite__Refresh, but over the blow_Bubble move table.
    /// </summary>
    public void Climb_Blow_Bubble_Move_Refresh(ref Player__Image Image, int Sprite_Step, int[] Dressing_Id, int Depth_Id)
    {
        int sprite_Step_Zero = Sprite_Step - 1;

        if (Inside_Equal(sprite_Step_Zero, 0, Last(_Image.state.climb.blow_Bubble.move.Length)))
        {
            // Set //

            int body = _Image.state.climb.blow_Bubble.move[sprite_Step_Zero];

            sprite.Set__Body(ref Image, body, Dressing_Id, false, Depth_Id);
        }
    }




    // Climb ex //

    // Climb __ Sound //

    public void Climb__Sound__Play(Physics__Manager.Physics Phy)
    {
        // Plays the climb effect at the physics body's world position.
        mag.sound.Play(_Sound._id.se.climb, Phy.position.world);
    }

    public void Climb__Sound__Update(Physics__Manager.Physics Phy, ref float Timer)
    {
        // Plays the sound once each time Term_Timer returns true for the 0.15 interval. Timer
        // belongs to the caller and must persist between frames for the interval to elapse.
        if (Term_Timer(ref Timer, _climb.move__Fast.sound.time, true))
            Climb__Sound__Play(Phy);
    }
}
