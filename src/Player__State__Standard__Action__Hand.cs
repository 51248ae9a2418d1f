/*
 * Drives the player's hand actions as pairs of entry methods and per-frame Update methods. An
 * entry method sets a state id through state and resets counters. The matching Update polls timers
 * until it moves to the next phase or leaves through standard.ground._static.Idle or
 * common.Action__End__State. The standard and up actions first look for a gameplay UI on the tile
 * in front or above and start it instead of acting, and up also picks up, puts down or swaps a
 * handheld item. Progress lives in shared fields on ply (__state.step, __state.timer,
 * _sprite.step, _sprite.timer), so each Update relies on its own entry method having set them.
 */
using UnityEngine;

public class Player__State__Standard__Action__Hand : MyBehaviour
{
    public Manager mag;
    public Player__Manager ply;
    public Player__State state;
    public Player__Sprite sprite;
    public Player__Input input;
    
    /// <summary>
    /// Shared helpers used here for ending actions, interaction, effects and the input-aware
    /// timers.
    /// </summary>
    public Player__State__Common common;
    public Player__State__Standard standard;
    public Player__State__Standard__Action__Hand__Hand_In_Hand hand_In_Hand;
    
    
    
    #region Action - Standard
    /// <summary>
    /// Per-frame check for the plain hand action; ends it once common's end condition holds.
    /// </summary>
    public void Action__Update()
    {
        if (common.Term__Action__Hand__Update__End() == true)
        {
            common.Action__End__State();
        }
    }
    /// <summary>
    /// Targets the tile in front, found from the player's physics and the standard toggle offset.
    /// With Is_Interact true, a gameplay UI on that tile takes over and the action is skipped;
    /// otherwise common's interaction runs and then the action. With Is_Interact false the tile is
    /// never inspected and only the action runs.
    /// </summary>
    public void Action__Standard(bool Is_Interact = true)
    {
        Vector2 Position = mag.physics.Position_Offset_Tile(ply.phy, mag.character.state.standard.action._action.position.toggle.standard);

        if (Is_Interact == true)
        {
            if (Term__Action__Standard__UI_Gameplay(Position) == false)
            {
                common.Action__Interact(mag.character.state.standard.action._action.position.toggle.standard);

                Action__Standard_();
            }
        }
        else
        {
            Action__Standard_();
        }
    }
    /// <summary>
    /// A handheld whose action is the trumpet is played through the special sub-state and returns
    /// early, so neither the action direction state nor the tutorial input step is set in that
    /// case.
    /// </summary>
    private void Action__Standard_()
    {
        if (ply.Term__Handheld__Action(_Dressing._handheld._action.trumpet) == true)
        {
            standard.special.Trumpet();
            return;
        }
        state.Set__Action__Direction(mag.character.state._id.action.standard);

        mag.tutorial.Input__Control__Action();
    }
    /// <summary>
    /// Checks in a fixed order: instrument sit, seat sit, calculator, then three table games. The
    /// first check that returns true ends the search, so a tile matching several is handled by the
    /// earliest. Tile_Id carries the id found by the helper into the calculator and connect-four
    /// starts.
    /// </summary>
    public bool Term__Action__Standard__UI_Gameplay(Vector2 Position)
    {
        int Tile_Id = 0;

        if (standard.special.Instrument__Sit(Position) == true)
        {
            return true;
        }
        if (standard.special.Seat__Sit(Position) == true)
        {
            return true;
        }

        // The helper has already put the player into idle when it returns true, so the UI starts
        // after idle is set.
        if (Term__Action__Standard__UI_Gameplay_(ref Tile_Id, Position, _Tile.id.office.calculator.grey, _Tile.interact.calculator) == true)
        {
            mag.ui.gameplay.calculator._Start(Tile_Id);
            return true;
        }

        if (Term__Action__Standard__UI_Gameplay_(ref Tile_Id, Position, _Tile.id.shop.table_Game.crocodile_Dentist, _Tile.interact.crocodile_Dentist) == true)
        {
            mag.ui.gameplay.crocodile_Dentist._Start(Position);
            return true;
        }
        if (Term__Action__Standard__UI_Gameplay_(ref Tile_Id, Position, _Tile.id.shop.table_Game.penguin_Trap, _Tile.interact.penguin_Trap) == true)
        {
            mag.ui.gameplay.penguin_Trap._Start(Position);
            return true;
        }
        if (Term__Action__Standard__UI_Gameplay_(ref Tile_Id, Position, _Tile.id.shop.table_Game.connect_Four.blue, _Tile.interact.connect_Four) == true)
        {
            mag.ui.gameplay.connect_Four._Start(Position, Tile_Id);
            return true;
        }
        return false;
    }
    /// <summary>
    /// Reads the tile at Position on the depth layer of the reference tile Depth__Tile_Id and
    /// writes its id to Id even when the check fails. A match sets idle before returning true. For
    /// example the calculator check uses the grey calculator's depth, so any tile on that layer
    /// whose calculator interact flag is set passes.
    /// </summary>
    private bool Term__Action__Standard__UI_Gameplay_(ref int Id, Vector2 Position, int Depth__Tile_Id, int Interact_Type)
    {
        int Depth = _Tile.tiles[Depth__Tile_Id].depth;
        Set(ref Id, mag.tile.tiles[(int)Position.x, (int)Position.y, Depth].id);
        if (_Tile.tiles[Id].interacts[Interact_Type] == true)
        {
            standard.ground._static.Idle(false);
            return true;
        }
        return false;
    }
    #endregion
    #region Action - Carry
    /// <summary>
    /// Enters the carry state with time_Interval_Action, resets the state step to start, moves the
    /// object sprite to the carry position on the objects_Backs depth of the player's current depth
    /// set, then starts common's toggle on the standard front offset.
    /// </summary>
    public void Action__Carry()
    {
        state._Set(mag.character.state._id.action.carry, 0, time_Interval_Action);

        Set(ref ply.__state.step, mag.character.state.standard.action._action.step.start);
        sprite.Objects_Position_Depth(mag.character.part.objects.position.action_Carry, _Sprite.depth.player_Images[ply._sprite.depth_Id].objects_Backs);

        common.Toogle__Start(mag.character.state.standard.action._action.position.toggle.standard);
    }
    /// <summary>
    /// While the step is still start only the step timer runs; once the step has moved on,
    /// releasing the held action input (keep false) returns to Idle__Carry.
    /// </summary>
    public void Action__Carry__Update()
    {
        if (ply.__state.step == mag.character.state.standard.action._action.step.start)
        {
            Term_Timer_Step(ref ply.__state.step, ref ply._sprite.timer, ply._sprite.time);
        }
        else
        {
            if (mag.input.action.keep == false)
            {
                standard.ground._static.Idle__Carry(false);
            }
        }
    }
    #endregion
    #region Action - Up
    /// <summary>
    /// Targets the tile above via the up toggle offset. The condition short-circuits, so the UI
    /// check runs only when Is_Interact is true, and a UI start there skips everything else.
    /// Without interaction the direction state and tutorial step are still set, but no interact or
    /// pick-up happens.
    /// </summary>
    public void Action__Up(bool Is_Interact = true)
    {
        Vector2 Position = mag.physics.Position_Offset_Tile(ply.phy, mag.character.state.standard.action._action.position.toggle.up);

        if (Is_Interact == false || Term__Action__Up__UI_Gameplay(Position) == false)
        {
            if (Is_Interact == true)
            {
                common.Action__Interact(mag.character.state.standard.action._action.position.toggle.up);

                Action__Up__Check__Pick_Handheld(Position);
            }

            state.Set__Action__Direction(mag.character.state._id.action.up);
            
            mag.tutorial.Input__Control__Action();
        }
    }
    /// <summary>
    /// Unlike the standard check, reads one tile id at the depth of a reference clock tile and
    /// tests it against each interact flag in turn: clock, calendar, compass, calculator, then the
    /// three table games. The first match starts its UI and returns true; crocodile dentist and
    /// penguin trap receive only the position, the others the tile id.
    /// </summary>
    public bool Term__Action__Up__UI_Gameplay(Vector2 Position)
    {
        int    Depth = _Tile.tiles[_Tile.id.home._object.clock.standard.circle.size_1.white.red].depth;
        int Tile_Id = mag.tile.tiles[(int)Position.x, (int)Position.y, Depth].id;

        if (Term__Action__Up__UI_Gameplay_(Tile_Id, _Tile.interact.clock) == true)
        {
            mag.ui.gameplay.clock._Start(Tile_Id);
            return true;
        }
        if (Term__Action__Up__UI_Gameplay_(Tile_Id, _Tile.interact.calendar) == true)
        {
            mag.ui.gameplay.calendar._Start(Tile_Id);
            return true;
        }
        if (Term__Action__Up__UI_Gameplay_(Tile_Id, _Tile.interact.compass) == true)
        {
            mag.ui.gameplay.compass._Start(Tile_Id);
            return true;
        }
        if (Term__Action__Up__UI_Gameplay_(Tile_Id, _Tile.interact.calculator) == true)
        {
            mag.ui.gameplay.calculator._Start(Tile_Id);
            return true;
        }

        if (Term__Action__Up__UI_Gameplay_(Tile_Id, _Tile.interact.crocodile_Dentist) == true)
        {
            mag.ui.gameplay.crocodile_Dentist._Start(Position);
            return true;
        }
        if (Term__Action__Up__UI_Gameplay_(Tile_Id, _Tile.interact.penguin_Trap) == true)
        {
            mag.ui.gameplay.penguin_Trap._Start(Position);
            return true;
        }
        if (Term__Action__Up__UI_Gameplay_(Tile_Id, _Tile.interact.connect_Four) == true)
        {
            mag.ui.gameplay.connect_Four._Start(Position, Tile_Id);
            return true;
        }
        return false;
    }
    /// <summary>
    /// On a match sets idle before returning, so the caller's UI start comes after idle.
    /// </summary>
    private bool Term__Action__Up__UI_Gameplay_(int Id, int Interact_Type)
    {
        if (_Tile.tiles[Id].interacts[Interact_Type] == true)
        {
            standard.ground._static.Idle(false);
            return true;
        }
        return false;
    }
    /// <summary>
    /// With empty hands, tries to pick up from the tile above. When holding an item, asks the
    /// ground static state whether it can be placed at Position for the up action; that call fills
    /// the ref values used by the put-down or swap. The pick sound plays only when placing
    /// succeeds.
    /// </summary>
    private void Action__Up__Check__Pick_Handheld(Vector2 Position)
    {
        if (ply.Term__Handheld__Empty() == true)
        {
            if (Term__Action__Up__Pick_Handheld_Up(Position) == true)
            {
                return;
            }
        }
        else
        {
            Vector2 Position_Origin = Vector2.zero;
            int Depth = 0;
            int Down_Tile_Id = 0;
            bool Is_Exchange = false;
            int Up_Tile_Id = 0;
            if (standard.ground._static.Term__Pick__Handheld__Down(ref Position_Origin, ref Depth,
                                                                ref Down_Tile_Id, ref Is_Exchange, ref Up_Tile_Id,
                                                                Position, mag.character.state._id.action.up) == true)
            {
                // Is_Exchange chooses a swap with the item already there over a plain put-down.
                // Up_Tile_Id is needed only for the swap.
                if (Is_Exchange == false)
                {
                    standard.ground._static.Pick__Handheld__Down_(Position_Origin, Depth, Down_Tile_Id);
                }
                else
                {
                    standard.ground._static.Pick__Handheld__Change_(Position_Origin, Depth, Down_Tile_Id, Up_Tile_Id);
                }

                mag.sound.Play(_Sound._id.se.pick);
            }
        }
    }
    #region Pick - Handheld
    /// <summary>
    /// Scans depth layers from 0 up to, not including, _Tile.depth.collider at Position_Tile, using
    /// each layer's origin tile id, and picks up the first tile that allows a squat or up pick. The
    /// scan stops at that first match, so lower layers win, and plays the pick sound. Returns false
    /// when the hands are not empty or no layer matches.
    /// </summary>
    public bool Term__Action__Up__Pick_Handheld_Up(Vector2 Position_Tile)
    {
        if (ply.Term__Handheld__Empty() == true)
        {
            for (int i = 0; i < _Tile.depth.collider; i++)
            {
                int Tile_Id = mag.tile.Origin_Id(Position_Tile, i);
                if (mag.tile.term.Interact__Pick__Squat(Tile_Id) == true ||
                    mag.tile.term.Interact__Pick__Up(Tile_Id) == true)
                {
                    standard.ground._static.Pick__Handheld__Up_(Position_Tile, i, Tile_Id);

                    mag.sound.Play(_Sound._id.se.pick);
                    return true;
                }
            }
        }


        return false;

    }
    #endregion
    #endregion
    #region Action - Eat
    /// <summary>
    /// First of the eat phases; sets the ready state with speed zero.
    /// </summary>
    public void Eat__Tile__Ready()
    {
        state.Set__Speed_Zero(mag.character.state._id.eat.ready, 0, 0);
    }
    /// <summary>
    /// After the ready time, removes the eaten tile at the interact offset and enters the action
    /// phase in the same frame.
    /// </summary>
    public void Eat__Tile__Ready__Update()
    {
        if(Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._eat._time.ready) == true)
        {
            common.Eat__Tile__Remove(mag.character.state.standard.action._eat.interact.position);

            Eat__Tile__Action();
        }
    }
    /// <summary>
    /// Starts the action phase at the start step and shows the eat effect at its offset.
    /// </summary>
    public void Eat__Tile__Action()
    {
        state._Set(mag.character.state._id.eat.action, 0, 0);

        Set(ref ply.__state.step, mag.character.state.standard.action._action.step.start);

        common.Eat__Tile__Effect(mag.character.state.standard.action._eat.effect.position);
    }
    /// <summary>
    /// At the start step, when Term_Timer_Step reports the action time has passed, the second
    /// action image is shown; once the step equals end, the end timer decides when the state
    /// finishes through common.
    /// </summary>
    public void Eat__Tile__Action__Update()
    {
        if(ply.__state.step == mag.character.state.standard.action._action.step.start)
        {
            if (Term_Timer_Step(ref ply.__state.step, ref ply._sprite.timer, mag.character.state.standard.action._eat._time.action) == true)
            {
                sprite.Image_Set(_Image.state.eat.action[1]);
            }
        }
        else if(ply.__state.step == mag.character.state.standard.action._action.step.end)
        {
            if(Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._eat._time.end) == true)
            {
                common.Action__End__State();
            }
        }
    }
    #endregion
    #region Action - Kiss
    #region Action
    /// <summary>
    /// Kiss runs ready, action and end, with combo re-entering action; speed is zeroed only by the
    /// ready phase.
    /// </summary>
    public void Kiss__Ready()
    {
        state.Set__Speed_Zero(mag.character.state._id.kiss.ready, 0, 0);
    }
    public void Kiss__Ready__Update()
    {
        if(Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._kiss._time.ready) == true)
        {
            Kiss__Action();
        }
    }
    /// <summary>
    /// Places the kiss effect at an offset from the player's physics position and passes it to
    /// common.Kiss.
    /// </summary>
    public void Kiss__Action()
    {
        state._Set(mag.character.state._id.kiss.action, 0, 0);
        
        Vector2 Position = mag.physics.Position_Offset(ply.phy, mag.character.state.standard.action._kiss.effect.position);

        common.Kiss(Position);
    }
    /// <summary>
    /// Leaves for the end phase when common's input-aware timer on the kiss action time returns
    /// true, where the air kiss uses the plain Term_Timer.
    /// </summary>
    public void Kiss__Action__Update()
    {
        if(common.Term__Timer__Input_Direction_Same_Keep_False(ref ply._sprite.timer, mag.character.state.standard.action._kiss._time.action) == true)
        {
            Kiss__End();
        }
    }
    private void Kiss__End()
    {
        state._Set(mag.character.state._id.kiss.end, 0, 0);
    }
    /// <summary>
    /// Finishes through common once its input-aware timer on the end time returns true.
    /// </summary>
    public void Kiss__End__Update()
    {
        if (common.Term__Timer__Input_Action_Keep_False(ref ply._sprite.timer, mag.character.state.standard.action._kiss._time.end) == true)
        {
            common.Action__End__State();
        }
    }
    #endregion
    #region Action - Combo
    /// <summary>
    /// Combo skips the ready phase: after the action time Kiss__Combo__Update re-runs the action,
    /// with a fresh effect.
    /// </summary>
    public void Kiss__Combo()
    {
        state._Set(mag.character.state._id.kiss.combo, 0, 0);
    }
    public void Kiss__Combo__Update()
    {
        if (Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._kiss._time.action) == true)
        {
            Kiss__Action();
        }
    }
    #endregion
    #endregion
    #region Action - Air_Kiss
    #region Action
    /// <summary>
    /// Follows the kiss flow with air-kiss state ids and effect offset, but reuses the kiss ready,
    /// action and end times.
    /// </summary>
    public void Air_Kiss__Ready()
    {
        state.Set__Speed_Zero(mag.character.state._id.air_Kiss.ready, 0, 0);
    }
    public void Air_Kiss__Ready__Update()
    {
        if(Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._kiss._time.ready) == true)
        {
            Air_Kiss__Action();
        }
    }
    public void Air_Kiss__Action()
    {
        state._Set(mag.character.state._id.air_Kiss.action, 0, 0);
        
        Vector2 Position = mag.physics.Position_Offset(ply.phy, mag.character.state.standard.action._air_Kiss.effect.position);

        common.Air_Kiss(Position);
    }
    public void Air_Kiss__Action__Update()
    {
        if(Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._kiss._time.action) == true)
        {
            Air_Kiss__End();
        }
    }
    private void Air_Kiss__End()
    {
        state._Set(mag.character.state._id.air_Kiss.end, 0, 0);
    }
    public void Air_Kiss__End__Update()
    {
        if (common.Term__Timer__Input_Action_Keep_False(ref ply._sprite.timer, mag.character.state.standard.action._kiss._time.end) == true)
        {
            common.Action__End__State();
        }
    }
    #endregion
    #region Action - Combo
    public void Air_Kiss__Combo()
    {
        state._Set(mag.character.state._id.air_Kiss.combo, 0, 0);
    }
    public void Air_Kiss__Combo__Update()
    {
        if(Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._kiss._time.action) == true)
        {
            Air_Kiss__Action();
        }
    }
    #endregion
    #endregion
    #region Action - Clapping
    /// <summary>
    /// Starting and repeating a clap both go through common with the clapping action id.
    /// </summary>
    public void Clapping__Action()
    {
        common.Clapping__Action(mag.character.state._id.clapping.action);
    }
    /// <summary>
    /// Each time the sprite step timer fires: at step 5 or beyond the clap completes, restarting
    /// when the combo flag is set or ending otherwise, and the effect and sound play at the
    /// standard offset; below 5 only the image for the current step, taken from the body dressing,
    /// is updated.
    /// </summary>
    public void Clapping__Action__Update()
    {
        if (Term_Timer_Step(ref ply._sprite.step, ref ply._sprite.timer, ply._sprite.time) == true)
        {
            if (ply._sprite.step >= 5)
            {
                if (ply.__state._clapping.combo == true)
                {
                    Clapping__Action();
                }
                else
                {
                    Clapping__End();
                }

                common.Clapping__Action__Update__Effect_Sound(mag.character.state.standard.action._clapping.effect.position.standard);
            }
            else
            {
                common.Clapping__Action__Update__Common(mag.character.image.step.Clapping(ply.dressing_Id[_Dressing._type.body], ply._sprite.step));
            }
        }
    }
    private void Clapping__End()
    {
        common.Clapping__End(mag.character.state._id.clapping.end);
    }
    /// <summary>
    /// Returns to idle once common reports the end phase is done.
    /// </summary>
    public void Clapping__End__Update()
    {
        if (common.Term__Clapping__End__Update() == true)
        {
            standard.ground._static.Idle(false);
        }
    }
    #endregion
    #region Action - Slap
    /// <summary>
    /// A fresh slap calls One on the slap step, a combo calls Add_Loop with 1 and step_Max;
    /// afterwards a step of 1 selects the slap 1 ready state and any other value the slap 2 state.
    /// </summary>
    public void Slap__Ready(bool Is_Combo = false)
    {
        if (Is_Combo == false)
        {
            One(ref ply.__state._slap.step);
        }
        else
        {
            Add_Loop(ref ply.__state._slap.step, 1, mag.character.state.standard.action._slap.step_Max);
        }

        if (ply.__state._slap.step == 1)
        {
            state._Set(mag.character.state._id.slap._1.ready);
        }
        else
        {
            state._Set(mag.character.state._id.slap._2.ready);
        }
    }
    /// <summary>
    /// Clears the combo flag so that only a later setting of it chains another swing, read in
    /// Slap__Action__Update. Is_Step advances the slap step for a chained swing. The state step
    /// restarts at start with a zeroed timer and the slap action time.
    /// </summary>
    public void Slap__Action(bool Is_Step = false)
    {
        False(ref ply.__state._slap.combo);

        if (Is_Step == true)
        {
            Add_Loop(ref ply.__state._slap.step, 1, mag.character.state.standard.action._slap.step_Max);
        }
        
        if(ply.__state._slap.step == 1)
        {
            state._Set(mag.character.state._id.slap._1.action, 0, mag.character.state.standard.action._action.sprite.time);
        }
        else
        {
            state._Set(mag.character.state._id.slap._2.action, 0, mag.character.state.standard.action._action.sprite.time);
        }
        
        Set(ref ply.__state.step, mag.character.state.standard.action._action.step.start);
        Zero(ref ply.__state.timer);
        Set(ref ply.__state.time, mag.character.state.standard.action._slap._time.action);

        bool Is_Interact = false;
        // Both checks run independently, so one swing can hit guests and objects together; the
        // brandish sound plays only when neither hit.
        if (Term__Slap__Action__Interact__Guest() == true) True(ref Is_Interact);
        if (Term__Slap__Action__Interact__Objects() == true) True(ref Is_Interact);

        common.Action__Effect(mag.character.state.standard.action._slap.interact.position);
        if(Is_Interact == false)
        {
            ply.sound.Play_Send(_Sound._id.se.slap.brandish);
        }
    }
    /// <summary>
    /// When any guest is hit, shows one slap effect at the hit offset for the current slap step,
    /// sends it over mag.multi.passage and plays the hit sound once.
    /// </summary>
    private bool Term__Slap__Action__Interact__Guest()
    {
        if (Term__Slap__Action__Interact__Guest_() == true)
        {
            Vector2 Position__Hit = Vector2.zero;
            if (ply.__state._slap.step == 1)
            {
                Set(ref Position__Hit, mag.character.state.standard.action._slap.effect.position._1);
            }
            else
            {
                Set(ref Position__Hit, mag.character.state.standard.action._slap.effect.position._2);
            }

            Vector2 Position = mag.physics.Position_Offset(ply.phy, Position__Hit);
            mag.effect._Set(mag.effect._id.slap, Position, ply.phy.direction);
            mag.multi.passage.Effect(mag.effect._id.slap, Position, ply.phy.direction);

            ply.sound.Play_Send(_Sound._id.se.slap.hit);

            return true;
        }
        return false;
    }
    /// <summary>
    /// Tests every guest's offset world position against the range around the slap point. Every
    /// guest in range counts as a hit, but only those whose state passes To__Slap_Bear__1 are
    /// switched, locally and through mag.multi.passage by name, with the current slap step.
    /// </summary>
    private bool Term__Slap__Action__Interact__Guest_()
    {
        bool Is_Hit = false;

        if (mag.guest.Term_Have_Guest() == true)
        {
            Vector2 Position = mag.physics.Position_Offset(ply.phy, mag.character.state.standard.action._slap.interact.position);

            for (int i = 0; i < mag.guest.guests.Count; i++)
            {
                Vector2 Position_Guest = mag.guest.guests[i].phy.position.world + mag.character.state.standard.action._slap.interact.guest_Position_Offset;

                if (Position_Inside_Range(Position, Position_Guest, mag.character.state.standard.action._slap.interact.range) == true)
                {
                    if (mag.character.state.term.standard.To__Slap_Bear__1(mag.guest.guests[i].state) == true)
                    {
                        mag.guest.State__Slap_Bear__1(i, ply.__state._slap.step);
                        mag.multi.passage.Slap_Bear(mag.guest.guests[i].name, ply.__state._slap.step);
                    }

                    True(ref Is_Hit);
                }
            }
        }

        return Is_Hit;
    }
    /// <summary>
    /// Asks mag.objects to hit objects around the slap point and plays the hit sound on success.
    /// </summary>
    private bool Term__Slap__Action__Interact__Objects()
    {
        Vector2 Position = mag.physics.Position_Offset(ply.phy, mag.character.state.standard.action._slap.interact.position);
        if (mag.objects.Hit_Slap(Position, mag.character.state.standard.action._slash.interact.effect.radius) == true)
        {
            ply.sound.Play_Send(_Sound._id.se.slap.hit);
            return true;
        }
        return false;
    }
    /// <summary>
    /// When the state step timer fires: at the end step the time becomes the combo window and a set
    /// combo flag starts the next swing at once; past the end step the slap ends. So the sequence
    /// is start with the action time, end with the combo time, then Slap__End. Separately, while
    /// the sprite step is 1, the sprite timer moves to the second action image of the current slap.
    /// </summary>
    public void Slap__Action__Update()
    {
        if (Term_Timer_Step(ref ply.__state.step, ref ply.__state.timer, ply.__state.time) == true)
        {
            if (ply.__state.step == mag.character.state.standard.action._action.step.end)
            {
                Set(ref ply.__state.time, mag.character.state.standard.action._slap._time.combo);


                if (ply.__state._slap.combo == true)
                {
                    Slap__Action(true);

                    return;
                }
            }
            else if (ply.__state.step > mag.character.state.standard.action._action.step.end)
            {
                Slap__End();

                return;
            }
        }

        if (ply._sprite.step == 1)
        {
            if (Term_Timer_Step(ref ply._sprite.step, ref ply._sprite.timer, ply._sprite.time) == true)
            {
                int image_Id = 1;
                if (ply.__state._slap.step == 1)
                {
                    sprite.Image_Set(_Image.state.slap._1.action[image_Id]);
                }
                else
                {
                    sprite.Image_Set(_Image.state.slap._2.action[image_Id]);
                }
            }
        }
    }
    /// <summary>
    /// Picks the end state matching the current slap step.
    /// </summary>
    private void Slap__End()
    {
        if (ply.__state._slap.step == 1)
        {
            state._Set(mag.character.state._id.slap._1.end, 0, mag.character.state.standard.action._slap._time.end);
        }
        else
        {
            state._Set(mag.character.state._id.slap._2.end, 0, mag.character.state.standard.action._slap._time.end);
        }
    }
    public void Slap__End__Update()
    {
        if (Term_Timer(ref ply._sprite.timer, ply._sprite.time) == true)
        {
            // Waits ply._sprite.time, set to _slap._time.end by Slap__End, before returning to idle.
            standard.ground._static.Idle(false);
        }
    }
    #endregion
    #region Action - Rock__Paper__Scissors
    /// <summary>
    /// Rebuilds ply.image for the ready pose from the state step, dressing ids and depth set.
    /// </summary>
    private void Rock_Paper_Scissors__Ready__Sprite_Refresh()
    {
        mag.character.state.standard.action.Rock_Paper_Scissors__Ready_Sprite(ref ply.image, ply.__state.step, ply.dressing_Id, ply._sprite.depth_Id);
    }
    /// <summary>
    /// Static ready pose with speed zero; From_Animation is passed on to common's step setup before
    /// the sprite is rebuilt.
    /// </summary>
    public void Rock_Paper_Scissors__Ready__Static(bool From_Animation = false)
    {
        state.Set__Speed_Zero(mag.character.state._id.rock_Paper_Scissors.ready._static);

        common.Rock_Paper_Scissors__Ready__Step(From_Animation);

        Rock_Paper_Scissors__Ready__Sprite_Refresh();
    }
    /// <summary>
    /// Animated ready pose: every ready_Animation interval Add_Loop with 0 and 1 updates the step
    /// and the sprite is rebuilt.
    /// </summary>
    public void Rock_Paper_Scissors__Ready__Animation()
    {
        state._Set(mag.character.state._id.rock_Paper_Scissors.ready.animation);

        Rock_Paper_Scissors__Ready__Animation__Add_Refresh();
    }
    public void Rock_Paper_Scissors__Ready__Animation__Update()
    {
        if (Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._rock_Paper_Scissors._time.ready_Animation) == true)
        {
            Rock_Paper_Scissors__Ready__Animation__Add_Refresh();
        }
    }
    private void Rock_Paper_Scissors__Ready__Animation__Add_Refresh()
    {
        Add_Loop(ref ply.__state.step, 0, 1);

        Rock_Paper_Scissors__Ready__Sprite_Refresh();
    }
    #region Action
    public void Rock_Paper_Scissors__Rock()
    {
        Rock_Paper_Scissors__Action(mag.character.state._id.rock_Paper_Scissors.rock);
    }
    public void Rock_Paper_Scissors__Paper()
    {
        Rock_Paper_Scissors__Action(mag.character.state._id.rock_Paper_Scissors.paper);
    }
    public void Rock_Paper_Scissors__Scissors()
    {
        Rock_Paper_Scissors__Action(mag.character.state._id.rock_Paper_Scissors.scissors);
    }
    /// <summary>
    /// The three hand shapes share this: set the chosen state, then show the effect at the standing
    /// offset.
    /// </summary>
    private void Rock_Paper_Scissors__Action(int State)
    {
        state._Set(State);

        common.Rock_Paper_Scissors__Effect(mag.character.state.standard.action._rock_Paper_Scissors.effect.position.stand);
    }
    #endregion
    #endregion
    #region Action - Fart
    /// <summary>
    /// Fart strength is chosen by the step at the moment the action input is released: charge or
    /// shake.
    /// </summary>
    public void Fart__Ready()
    {
        state._Set(mag.character.state._id.fart.ready, 0, 0);
        
        Set(ref ply.__state.step, mag.character.state.standard.action._fart._step.charge);
    }
    /// <summary>
    /// At the charge step, once the charge time passes, shaking starts and the first shake offset
    /// applies at once; at the shake step the shake timer re-applies the offset each shake.time.
    /// Every frame, releasing the action input fires with the current step, so a release before the
    /// charge time ends gives the standard fart.
    /// </summary>
    public void Fart__Ready__Update()
    {
        if(ply.__state.step == mag.character.state.standard.action._fart._step.charge)
        {
            if(Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._fart._time.charge) == true)
            {
                Fart__Ready__Shake__Start();

                Fart__Ready__Shake();
            }
        }
        else if(ply.__state.step == mag.character.state.standard.action._fart._step.shake)
        {
            if (Term_Timer(ref ply.__state._fart.shake.timer, mag.character.state.standard.action._fart.shake.time) == true)
            {
                Fart__Ready__Shake();
            }
        }


        if (mag.input.action.keep == false)
        {
            Fart__Action(ply.__state.step);
        }
    }
    /// <summary>
    /// Switches to the shake step and resets the shake step and timer; Fart__Ready__Shake then
    /// advances the shake step straight away.
    /// </summary>
    private void Fart__Ready__Shake__Start()
    {
        Set(ref ply.__state.step             , mag.character.state.standard.action._fart._step.shake);
        
        One (ref ply.__state._fart.shake.step);
        Zero(ref ply.__state._fart.shake.timer);
    }
    /// <summary>
    /// Moves the image pivot along x to the opposite of the offset when the shake step is 0 and to
    /// the offset otherwise, so the sprite swaps between two sides.
    /// </summary>
    private void Fart__Ready__Shake()
    {
        Add_Loop       (ref ply.__state._fart.shake.step, 0, 1);

        if (ply.__state._fart.shake.step == 0)
        {
            PosSetX(ply.image_Pivot, MyExtension.Opposite(mag.character.state.standard.action._fart.shake.position_Offset));
        }
        else
        {
            PosSetX(ply.image_Pivot, mag.character.state.standard.action._fart.shake.position_Offset);
        }
    }
    /// <summary>
    /// A charge step gives the standard fart effect at a position from the action helper; a shake
    /// step gives the charge effect. Both send the effect through mag.multi.passage and run
    /// common's shy interaction; any other step only sets the action state.
    /// </summary>
    public void Fart__Action(int Step)
    {
        state._Set(mag.character.state._id.fart.action, 0, 0);
        if (Step == mag.character.state.standard.action._fart._step.charge)
        {
            Vector2 Position = mag.character.state.standard.action.Fart__Action__Effect__Position(ply.phy.position.world, ply.phy.direction);
            mag.effect._Set(mag.effect._id.fart.standard, Position, ply.phy.direction);
            mag.multi.passage.Effect(mag.effect._id.fart.standard, Position, ply.phy.direction);
            common.Fart__Interact__Shy(mag.effect._id.fart.standard, Position, ply.phy.direction);
        }
        else if (Step == mag.character.state.standard.action._fart._step.shake)
        {
            // The charged release also plays a sound, and runs an explode check on the tile from
            // Position_Offset_Tile.
            Vector2 Position = mag.physics.Position_Offset(ply.phy, mag.character.state.standard.action._fart.effect.position.charge);
            mag.effect._Set(mag.effect._id.fart.charge, Position, ply.phy.direction);
            mag.multi.passage.Effect(mag.effect._id.fart.charge, Position, ply.phy.direction);
            ply.sound.Play_Send(_Sound._id.se.fart);
            common.Fart__Interact__Shy(mag.effect._id.fart.charge, Position, ply.phy.direction);

            Vector2 Position__Tile__Back = mag.physics.Position_Offset_Tile(ply.phy, mag.character.state.standard.action._action.position.toggle.standard, -1);
            common.Fart__Interact__Explode(Position__Tile__Back);
        }
    }
    /// <summary>
    /// Returns to idle after the fart action time.
    /// </summary>
    public void Fart__Action__Update()
    {
        if(Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._fart._time.action) == true)
        {
            standard.ground._static.Idle(false);
        }
    }
    #endregion
}
