/*
 * Holds the timing constants and helpers that character states share for blinking, fast-move
 * smoke, rock-paper-scissors ready sprites and the flower-smelling head sway. Term_Blink_Update
 * decides which states may blink. Callers keep the blink step and timer themselves and pass them
 * by reference to Blink_Reset and Blink_Run, which redraws eyes and brows through the sprite parts
 * whenever the timed step loop advances. The smell-flower pair must be called in order: setup
 * zeroes the timer and builds a head-angle curve from the current head angle, then each run call
 * advances that timer and applies the curve.
 */
using UnityEngine;

public class Character__State__Common : MyBehaviour
{
    public Manager mag;
    public Character__State state;
    public Character__Sprite sprite;
    public Character__State__Term term;

    public _Blink _blink = new();
    public class _Blink
    {
        /// <summary>
        /// Wait used by Blink_Run while the step is 1; step 2 uses time_Interval_Action instead.
        /// </summary>
        public readonly float time = 6;
    }

    public _Shy _shy = new();
    public class _Shy
    {
        public readonly float time = 3;
    }

    public _Move_Fast _move_Fast = new();
    public class _Move_Fast
    {
        public Effect effect = new();
        public class Effect
        {
            public Time time = new();
            public class Time
            {
                public readonly float stair = 0.035f;
                public readonly float climb = 0.05f;
            }
        }
    }

    public _Smell_Flower _smell_Flower = new();
    public class _Smell_Flower
    {
        public Animation animation = new();
        public class Animation
        {
            /// <summary>
            /// Full length of one head sway; the setup places its side keyframes at a quarter and
            /// three quarters of this value.
            /// </summary>
            public readonly float time = 4;
            public Offset offset = new();
            public class Offset
            {
                public readonly float angle = 5;
            }
        }
    }

    /// <summary>
    /// Returns true only for the listed states inside the standard or special groups; a state in
    /// neither group, or unlisted in its group, gets false.
    /// </summary>
    public bool Term_Blink_Update(int State)
    {
        if(term.Standard(State))
        {
            if(State == state._id.idle.standard || 
                State == state._id.idle.carry ||
                term.standard.Pick(State) ||

                State == state._id.squat.standard || 
                term.standard.Squat__Kneel_Give(State) ||

                State == state._id.look_Up.standard ||
                State == state._id.look_Up.throw_Charge ||

                term.standard.Run(State) ||
                term.standard.Dash(State) ||
                term.standard.Brake(State) ||
                term.standard.Slide(State) ||

                term.standard.Stair__Down(State) ||

                term.standard.Jump(State) ||
                term.standard.Fly(State) ||

                State == state._id.press_Down.end ||

                term.standard.Umberlla_Float(State) ||

                State == state._id.action.carry ||
                term.standard.action.Hand_In_Hand(State) ||
                term.standard.action.Slap__Ready(State) ||
                term.standard.action.Slap__End(State) ||
                term.standard.action.Rock_Paper_Scissors(State) ||
                term.standard.action.Give(State) ||

                term.standard.action.Broom_Sweep__Action(State) ||
                term.standard.action.Broom_Sweep__Idle(State) ||

				term.standard.action.Umberlla__Up(State) ||
                term.standard.action.Watering(State) ||
                term.standard.action.Slash(State) ||
				term.standard.action.Gun_Shoot(State) ||

                term.standard.action.Japanese_Reign_Title(State) ||
                term.standard.action.Throw__Charge(State)) return true;
        }
        else if(term.Special(State))
        {
            // Special-group states that allow blinking, checked only when the state is not in the
            // standard group.
            if(State == state._id.sit.side.standard ||
            State == state._id.sit.side.action ||
                term.special.sit_Side.Japanese_Reign_Title(State) ||

            State == state._id.sit.front.standard ||
            State == state._id.sit.front.action ||
                term.special.sit_Front.Japanese_Reign_Title(State) ||

            State == state._id.kneel.standard ||
            State == state._id.kneel.action ||
                term.special.kneel.Japanese_Reign_Title(State) ||

                term.special.Sleep__Front__Focus(State) ||

                State == state._id.defecate.side.sit || 
                State == state._id.defecate.side.tissue.get ||

                State == state._id.defecate.front.sit || 
                State == state._id.defecate.front.tissue.get ||

                term.special.Swing(State) ||
                State == state._id.tourist_Train.standard ||
                term.special.Piano__Side__Hand_Down(State) ||
                term.special.Horse(State) ||
                term.special.Bicycle(State) ||
                term.special.Motorcycle(State) ||
                term.special.Car(State) ||

                State == state._id.trumpet.idle) return true;
        }

        return false;
    }

    /// <summary>
    /// Setting the step to 1 makes the next Blink_Run wait the longer _blink.time before the next
    /// eye change.
    /// </summary>
    public void Blink_Reset(ref int Step, ref float Timer)
    {
        One(ref Step);
        Zero(ref Timer);
    }

    public void Blink_Run(ref Player__Image__Head Image_Head, ref int Step, ref float Timer, int State, int Direction, int[] Dressing_Id)
    {
        // The wait depends on the current step, so step 1 and step 2 can last different lengths of
        // time.
        float time = 0;
        if(Step == 1) Set(ref time, _blink.time);
        else Set(ref time, time_Interval_Action);

        // The loop runs over steps 1 to 2, and the eyes are only redrawn when it reports a change,
        // not on every call.
        if(Term_Timer_Step_Loop(ref Step, 1, 2, ref Timer, time, true)) Blink_Set(ref Image_Head, Dressing_Id, Direction, State, Step);
    }

    public void Blink_Set(ref Player__Image__Head Image_Head, int[] Dressing_Id, int Direction, int State, int Step)
    {
        // Each dressing id is looked up by its dressing type index, so Dressing_Id must cover
        // every type used here.
        sprite.part.Eyes_Set(ref Image_Head, 
                             Dressing_Id[_Dressing._type.face], 
                             Dressing_Id[_Dressing._type.hat], 
                             Dressing_Id[_Dressing._type._color.eyeball], 
                             Dressing_Id[_Dressing._type._color.eyelid], 
                             Direction, State, Step);

        // The brows are repositioned for the same step, so they match the eyelid frame just set.
        sprite.part.Brow_Position(ref Image_Head, Dressing_Id[_Dressing._type.face], Direction, Step);
    }

    public void Move_Fast_Effect_Run(ref float Timer, float Time_, Physics__Manager.Physics Phy)
    {
        // Smoke is spawned at the character's world position plus its collider middle each time
        // the timer fires for interval Time_.
        if(Term_Timer(ref Timer, Time_, true)) mag.effect._Set(mag.effect._id.move_Smoke, Phy.position.world + Phy.collider.middle, 0);
    }

    public void Rock_Paper_Scissors__Ready_Sprite(ref Player__Image Image, int[] Image_State_Ready, int Step, int[] Dressing_Id, int Depth_Id)
    {
        // Step indexes the ready-state image table directly, so it must lie within that array's
        // bounds.
        int Image_Id = Image_State_Ready[Step];
        mag.character.sprite.Set__Body(ref Image, Image_Id, Dressing_Id, false, Depth_Id);
    }

    public void Smell_Flower__Animation__Setup(Player__Image Image, ref float Timer, ref AnimationCurve Head_Angle)
    {
        Zero(ref Timer);

        float time = _smell_Flower.animation.time;
        // The sway is built around the head angle at setup time, so later calls to run swing
        // around this captured value.
        float originalAngle = MyExtension.AngleZ(Image.head.head_Angle);
        // With time 4 the keys sit at 0, 1, 3 and 4: starting angle, starting angle plus
        // Opposite(5), starting angle plus 5, and back to the start.
        Head_Angle = new AnimationCurve(
                                        new Keyframe(0, originalAngle),
                                        new Keyframe(time * 0.25f, originalAngle + MyExtension.Opposite(_smell_Flower.animation.offset.angle)),
                                        new Keyframe(time * 0.75f, originalAngle + _smell_Flower.animation.offset.angle),
                                        new Keyframe(time, originalAngle)
                                        );
    }

    public void Smell_Flower__Animation__Run(Player__Image Image, ref float Timer, AnimationCurve Head_Angle)
    {
        // Uses the same duration as the curve, so the timer stays inside the curve's keyed range.
        Term_Timer(ref Timer, _smell_Flower.animation.time, true);

        // The head angle is set from the curve at the current timer value.
        AngleSet(Image.head.head_Angle, Head_Angle.Evaluate(Timer));
    }
}
