/*
 * Runs the player's squatting states: plain and shy squat, the hand action, the charged fart,
 * rock-paper-scissors, the kneeling give and the sneeze. Entry methods set a squat state id
 * through Player__State. Each __Update method waits on a timer, mostly ply._sprite.timer against a
 * time from the standard action settings, before moving to the next step or back to squatting or
 * standing idle. Interaction, effects, shy reactions and sneeze handling go to
 * Player__State__Common, while standing idle comes through standard and sliding through dynamic.
 * The fart and rock-paper-scissors states keep their progress in ply.__state.step.
 */
using UnityEngine;

public class Player__State__Standard__Ground__Static__Squat : MyBehaviour
{
    // 潜在変数.
    public Manager                      mag;

    public Player__Manager              ply;
    public Player__State                state;
    public Player__Sprite               sprite;

    public Player__State__Common        common;
    public Player__State__Standard      standard;

    public Player__State__Standard__Ground__Dynamic dynamic;

    // Idle.
    public void Idle()
    {
        state.Set__Speed_Zero(mag.character.state._id.squat.standard);
    }

    public void Idle__Shy()
    {
        state._Set(mag.character.state._id.squat.shy);
    }



    /// <summary>
    /// Is_Interact lets callers skip the interaction at the squat toggle offset; the tutorial is
    /// told about the action input in every case.
    /// </summary>
    public void Action(bool Is_Interact =true)
    {
        state.Set__Action(mag.character.state._id.squat.action);

        // Interact.
        if (Is_Interact)
        {
            common.Action__Interact(mag.character.state.standard.action._action.position.toggle.squat);
        }

        mag.tutorial.Input__Control__Action();
    }

    public void Action__Update()
    {
        // When the hand action ends, holding down keeps the player squatting; otherwise the player
        // stands up through the ground static Idle.
        if (common.Term__Action__Hand__Update__End())
        {
            if (mag.input._down.keep)
            {
                Idle();
            }
            else
            {
                standard.ground._static.Idle();
            }
        }
    }

    // Fart.

    public void Fart__Ready()
    {
        // Starts in the charge step with a zero duration; ply._sprite.timer then counts toward the
        // fart charge time.
        state._Set(mag.character.state._id.squat.fart.ready, 0, 0.0f);

        // Step.
        MyBehaviour.Set(ref ply.__state.step, mag.character.state.standard.action._fart._step.charge);
    }

    /// <summary>
    /// In the charge step, once the charge time passes, the state switches to the shake step and
    /// shakes once right away. In the shake step, one shake runs each time the shake timer reaches
    /// its time. Releasing action during charge gives a plain fart. Releasing during shake sets
    /// speed from the collected charge, slides, shows the charged effect and runs the shy and
    /// explode checks.
    /// </summary>
    public void Fart__Ready__Update()
    {
        // Change_.
        if (ply.__state.step == mag.character.state.standard.action._fart._step.charge)
        {
            if (MyBehaviour.Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._fart._time.charge, true))
            {
                Fart__Ready__Shake__Start();

                Fart__Ready__Shake();
            }
        }
        else if (ply.__state.step == mag.character.state.standard.action._fart._step.shake)
        {
            if (MyBehaviour.Term_Timer(ref ply.__state._fart.shake.timer, mag.character.state.standard.action._fart.shake.time, true))
            {
                Fart__Ready__Shake();
            }
        }

        // Term.
        if (!mag.input.action.keep)
        {
            // Remain.
            if (ply.__state.step == mag.character.state.standard.action._fart._step.charge)
            {
                Fart__Action();
            }
            else if (ply.__state.step == mag.character.state.standard.action._fart._step.shake)
            {
                // Speed
                Fart__Ready__Speed();

                // Slide.
                dynamic.Slide(false);

                // Effect.
                Vector2 Position = mag.physics.Position_Offset(ply.phy, mag.character.state.standard.ground._squat__Fart.effect.position.charge,1,1);

                mag.effect._Set(mag.effect._id.fart.charge, Position, ply.phy.direction);

                // Passage.
                mag.multi.passage.Effect(mag.effect._id.fart.charge, Position, ply.phy.direction);

                // Play_Sound.
                ply.sound.Play_Send(_Sound._id.se.fart);

                // Tile_Shy.
                common.Fart__Interact__Shy(mag.effect._id.fart.charge, Position, ply.phy.direction);

                // The explode check uses the squat toggle tile offset with factors -1 and 1, while
                // the effect above uses its own offset with 1 and 1.
                Vector2 Position_Tile = mag.physics.Position_Offset_Tile(ply.phy, mag.character.state.standard.action._action.position.toggle.squat, -1, 1);

                common.Fart__Interact__Explode(Position_Tile);
            }
        }
    }

    /// <summary>
    /// Resets the charge and shake timers and sets the shake step to one as the shake phase begins.
    /// </summary>
    void Fart__Ready__Shake__Start()
    {
        // Timers.
        MyBehaviour.Zero(ref ply.__state._fart.charge.timer);

        // Step.
        MyBehaviour.Set(ref ply.__state.step, mag.character.state.standard.action._fart._step.shake);

        // Shake.
        MyBehaviour.One(ref ply.__state._fart.shake.step);
        MyBehaviour.Zero(ref ply.__state._fart.shake.timer);
    }

    /// <summary>
    /// Each shake advances the charge timer through Term_Timer, with false as its last argument,
    /// until it reaches time_Max, where it is clamped; the charge only grows while shakes run.
    /// Add_Loop then moves the shake step within 0 and 1. The image pivot x is set to the negated
    /// offset on step 0 and to the offset otherwise.
    /// </summary>
    void Fart__Ready__Shake()
    {
        if (ply.__state._fart.charge.timer < mag.character.state.standard.action._fart.charge.time_Max)
        {
            if(MyBehaviour.Term_Timer(ref ply.__state._fart.charge.timer, mag.character.state.standard.action._fart.charge.time_Max,false))
            {
                MyBehaviour.Set(ref ply.__state._fart.charge.timer, mag.character.state.standard.action._fart.charge.time_Max);
            }
        }

        // Step. 
        MyBehaviour.Add_Loop(ref ply.__state._fart.shake.step, 0, 1, 1, 1);

        // Position.
        if (ply.__state._fart.shake.step == 0)
        {
            MyBehaviour.PosSetX(ply.image_Pivot, MyExtension.Opposite(mag.character.state.standard.action._fart.shake.position_Offset));
        }
        else
        {
            MyBehaviour.PosSetX(ply.image_Pivot, mag.character.state.standard.action._fart.shake.position_Offset);
        }
    }

    /// <summary>
    /// Speed grows linearly with the charge ratio, timer / time_Max. For example, standard x 2,
    /// addition x 4, half charge and direction -1 give -(2 + 0.5 * 4) = -4. Y uses its own standard
    /// and addition without the direction.
    /// </summary>
    void Fart__Ready__Speed()
    {
        // Speed_X.
        float Speed_X = mag.character.state.standard.action._fart.charge.speed.x.standard * ply.phy.direction;
        Speed_X += ply.__state._fart.charge.timer / mag.character.state.standard.action._fart.charge.time_Max * mag.character.state.standard.action._fart.charge.speed.x.addition * ply.phy.direction;

        // Speed_Y.
        float Speed_Y = mag.character.state.standard.action._fart.charge.speed.y.standard;
        Speed_Y += ply.__state._fart.charge.timer / mag.character.state.standard.action._fart.charge.time_Max * mag.character.state.standard.action._fart.charge.speed.y.addition;

        // Speed.
        MyBehaviour.Set(ref ply.phy.speed.x, Speed_X);
        MyBehaviour.Set(ref ply.phy.speed.y, Speed_Y);
    }

    // Action.
    public void Fart__Action()
    {
        // Plain fart: the effect appears where the standard action places it from the world
        // position and direction, is sent to mag.multi.passage and is used for shy reactions.
        state._Set(mag.character.state._id.squat.fart.action, 0, 0.0f);

        // Shy.
        Vector2 Position_World = mag.character.state.standard.action.Fart__Action__Effect__Position(ply.phy.position.world, ply.phy.direction);
        mag.effect._Set(mag.effect._id.fart.standard, Position_World, ply.phy.direction);
        mag.multi.passage.Effect(mag.effect._id.fart.standard, Position_World, ply.phy.direction);

        common.Fart__Interact__Shy(mag.effect._id.fart.standard, Position_World, ply.phy.direction); 
    }

    public void Fart__Action__Update()
    {
        // After the fart action time, the player squats again.
        if (MyBehaviour.Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._fart._time.action, true))
        {
            Idle();
        }
    }

    // Rock_Paper_Scissors.
    void Rock_Paper_Scissors__Ready__Sprite_Refresh()
    {
        // The ready sprite is chosen from ply.__state.step, so each step change here is followed
        // by this refresh.
        mag.character.state.common.Rock_Paper_Scissors__Ready_Sprite(ref ply.image, _Image.state.squat.rock_Paper_Scissors.ready, ply.__state.step, ply.dressing_Id, ply._sprite.depth_Id);
    }

    // Ready_Static.
    public void Rock_Paper_Scissors__Ready__Static(bool From_Animation = false)
    {
        // State.
        state.Set__Speed_Zero(mag.character.state._id.squat.rock_Paper_Scissors.ready._static);

        // Step.
        common.Rock_Paper_Scissors__Ready__Step(From_Animation);

        // Sprite.
        Rock_Paper_Scissors__Ready__Sprite_Refresh();
    }

    // Ready_Animation.
    public void Rock_Paper_Scissors__Ready__Animation()
    {
        // State.
        state._Set(mag.character.state._id.squat.rock_Paper_Scissors.ready.animation, 0, 0);

        // Step_Add.
        Rock_Paper_Scissors__Ready__Animation__Add_Refresh();
    }

    // Ready_Animation__Update.
    public void Rock_Paper_Scissors__Ready__Animation__Update()
    {
        // Each time the ready animation time passes, Add_Loop moves the step within 0 and 1 and
        // the sprite is redrawn.
        if (MyBehaviour.Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._rock_Paper_Scissors._time.ready_Animation, true))
        {
            // Step_Add.
            Rock_Paper_Scissors__Ready__Animation__Add_Refresh();
        }
    }

    void Rock_Paper_Scissors__Ready__Animation__Add_Refresh()
    {
        // Step_Add.
        MyBehaviour.Add_Loop(ref ply.__state.step, 0, 1, 1, 1);

        // Sprite.
        Rock_Paper_Scissors__Ready__Sprite_Refresh();
    }

    // Action.
    public void Rock_Paper_Scissors__Rock()
    {
        Rock_Paper_Scissors__Action(mag.character.state._id.squat.rock_Paper_Scissors.rock);
    }

    public void Rock_Paper_Scissors__Paper()
    {
        Rock_Paper_Scissors__Action(mag.character.state._id.squat.rock_Paper_Scissors.paper);
    }

    public void Rock_Paper_Scissors__Scissors()
    {
        Rock_Paper_Scissors__Action(mag.character.state._id.squat.rock_Paper_Scissors.scissors);
    }



    /// <summary>
    /// Shared by rock, paper and scissors: sets the hand state and shows the effect at the squat
    /// effect position.
    /// </summary>
    void Rock_Paper_Scissors__Action(int State)
    {
        // State.
        state._Set(State);

        // Effect.
        common.Rock_Paper_Scissors__Effect(mag.character.state.standard.action._rock_Paper_Scissors.effect.position.squat);
    }

    // Kneel_Give.

    public void Kneel_Give__Ready()
    {
        // State.
        state.Set__Speed_Zero(mag.character.state._id.squat.kneel_Give.ready, 0, 0.0f);
    }

    public void Kneel_Give__Ready__Update()
    {
        // When the ready time is up, the give action starts first, then shy reactions are
        // triggered at the kneel give offset.
        if (MyBehaviour.Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._give.times.ready, true))
        {
            Kneel_Give__Action();

            // Shy.
            Vector2 Position = mag.physics.Position_Offset(ply.phy, mag.character.state.standard.action._give.give.position.kneel,1,1);

            common.Give__Shy__Interact(Position);
        }
    }

    public void Kneel_Give__Action()
    {
        state._Set(mag.character.state._id.squat.kneel_Give.action, 0, 0.0f);

        // Step.
        MyBehaviour.Set(ref ply.__state.step, mag.character.state.standard.action._action.step.start);
    }

    public void Kneel_Give__Action__Update()
    {
        // Common code decides the end from the second image of the kneel give action set, then
        // chooses the closing state.
        if (common.Term__Give__Action__Update__End(_Image.state.squat.kneel_Give.action[1]))
        {
            common.Action__End__State();
        }
    }

    // Sneeze.

    // Ready.

    public void Sneeze__Ready()
    {
        common.Sneeze__Ready(mag.character.state._id.squat.sneeze.ready);
    }

    public void Sneeze__Ready__Update()
    {
        if (MyBehaviour.Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._sneeze._time.ready, true))
        {
            Sneeze__Action();
        }
    }

    // Action.
    public void Sneeze__Action()
    {
        // Uses the side sneeze effect placed at the squat sneeze effect position.
        common.Sneeze__Action(mag.character.state._id.squat.sneeze.action, mag.effect._id.sneeze.side, mag.character.state.standard.action._sneeze.effect.position.squat);
    }

    public void Sneeze__Action__Update()
    {
        if (MyBehaviour.Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._sneeze._time.action, true))
        {
            Sneeze__End__Standard();
        }
    }

    // End_ Standard.

    public void Sneeze__End__Standard()
    {
        common.Sneeze__End(mag.character.state._id.squat.sneeze.end.standard,false);
    }

    public void Sneeze__End__Standard__Update()
    {
        // After the end time, a released action key returns to squatting, and a held key moves to
        // the middle end pose.
        if (MyBehaviour.Term_Timer(ref ply._sprite.timer,mag.character.state.standard.action._sneeze._time.end,true))
        {
            if (!mag.input.action.keep)
            {
                Idle();
            }
            else
            {
                Sneeze__End__Middle();
            }
        }
    }

    // End_Middle.

    public void Sneeze__End__Middle()
    {
        common.Sneeze__End(mag.character.state._id.squat.sneeze.end.middle, false);
    }

    // End_Left.

    public void Sneeze__End__Left()
    {
        // The directional end poses pass true to Sneeze__End, while the standard and middle ones
        // pass false.
        common.Sneeze__End(mag.character.state._id.squat.sneeze.end.left, true);
    }

    // End_Right.

    public void Sneeze__End__Right()
    {
        common.Sneeze__End(mag.character.state._id.squat.sneeze.end.right, true);
    }

    // End_Up.

    public void Sneeze__End__Up()
    {
        common.Sneeze__End(mag.character.state._id.squat.sneeze.end.up,true);
    }

    // End_Down.

    public void Sneeze__End__Down()
    {
        common.Sneeze__End(mag.character.state._id.squat.sneeze.end.down, true);
    }
}
