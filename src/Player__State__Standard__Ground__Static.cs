/*
 * Runs the player's standing-still ground states: idle and idle while carrying, with their shy and
 * look-up variants, stun, the two-phase bear slap, going down, and picking items up from or
 * putting them down onto tiles and carried objects. Each entry method sets a state id through
 * Player__State, sometimes with a duration argument, and prepares the animation or sprite parts.
 * The matching __Update method then advances the animation, or waits until Term_Timer on
 * ply._sprite.timer returns true, and moves to the next state. Tile picking first decides through
 * the Term__Pick__ methods whether the held item can go down, go into a tile, or be swapped, and
 * only then changes anything. Each change is written to the tile record, applied through
 * mag.tile.change and mirrored to mag.multi.passage. ply.handheld_Hand_Id and ply.handheld_Tile_Id
 * carry what was held before a pick up, and which tile was taken, until the later put down.
 */
using UnityEngine;

//--------------------------------------------------------------------------------
// 潜在変数と関数。
//--------------------------------------------------------------------------------
public partial class Player__State__Standard__Ground__Static : MyBehaviour
{
    public Manager                      mag;

    /// <summary>
    /// Shared player data that the methods here read and write: state id, physics, input,
    /// animation, handheld and carried-object fields.
    /// </summary>
    public Player__Manager              ply;
    public Player__State                state;
    public Player__Sprite               sprite;

    public Player__State__Common        common;
    public Player__State__Standard      standard;

    public Player__State__Standard__Ground__Static__Squat   squat;
    public Player__State__Standard__Ground__Dynamic         dynamic;
}

//--------------------------------------------------------------------------------
// 通常関数。
//--------------------------------------------------------------------------------

// Idle.

public partial class Player__State__Standard__Ground__Static : MyBehaviour
{
    // Idle.

    void Idle__Move_Combo(bool Move_Combo, int Direction)
    {
        // With Move_Combo set, the given Direction is stored and the run timer restarts at the
        // configured run time. Otherwise the timer is zeroed, so no earlier combo carries into
        // this state.
        if (Move_Combo)
        {
            MyBehaviour.Set(ref ply.input.move_Combo.run.direction, Direction);
            MyBehaviour.Set(ref ply.input.move_Combo.run.timer, ply.input.move_Combo._time.run);
        }
        else
        {
            MyBehaviour.Zero(ref ply.input.move_Combo.run.timer);
        }
    }

    /// <summary>
    /// Restarts the animation of whichever of the four idle variants the player is already in; any
    /// other state id does nothing. The standard and carry variants set their own id again with
    /// Set__Speed_Zero, while the shy variants go back through Idle__Shy or Idle__Carry__Shy.
    /// </summary>
    public void Idle__Animation__Refresh()
    {
        if (ply.state == mag.character.state._id.idle.standard)
        {
            state.Set__Speed_Zero(mag.character.state._id.idle.standard);
            Idle__Animation_Setup();
        }
        else if (ply.state == mag.character.state._id.idle.shy)
        {
            Idle__Shy();
        }
        else if (ply.state == mag.character.state._id.idle.carry)
        {
            state.Set__Speed_Zero(mag.character.state._id.idle.carry);
            Idle__Carry__Animation_Setup();
        }
        else if (ply.state == mag.character.state._id.idle.carry_Shy)
        {
            Idle__Carry__Shy();
        }
    }

    void Idle__Animation_Setup()
    {
        // The ground manager writes the chosen animation, the animation timer and both arms' root
        // and lower angles back into the player through the refs. Idle__Update later reads those
        // angles by value, so this setup must run before the first update of any state that uses
        // it.
        mag.character.state.standard.ground.Idle__Standard__Animation__Setup(ply.image, ply.dressing_Id, ref ply.__state._idle.animation, ref ply._animation.timer, ref ply._animation.arm.right.root.angle, ref ply._animation.arm.right.lower.angle, ref ply._animation.arm.left.root.angle, ref ply._animation.arm.left.lower.angle);
    }

    /// <summary>
    /// Called with the defaults, a plain idle zeroes the run combo timer through Idle__Move_Combo.
    /// </summary>
    public void Idle(bool Move_Combo = false, int Direction = 0)
    {
        state.Set__Speed_Zero(mag.character.state._id.idle.standard);

        // Move_Combo.
        Idle__Move_Combo(Move_Combo, Direction);

        // Animation.
        Idle__Animation_Setup();
    }



    public void Idle__Update()
    {
        // Only the timer is passed by ref, so this run step can advance time, while the arm angles
        // stored by the setup reach it as plain values.
        mag.character.state.standard.ground.Idle__Standard__Animation__Run(ply.image, ply.__state._idle.animation, ref ply._animation.timer, ply._animation.arm.right.root.angle, ply._animation.arm.right.lower.angle, ply._animation.arm.left.root.angle, ply._animation.arm.left.lower.angle);
    }

    // Idle__Shy.

    public void Idle__Shy()
    {
        // Unlike Idle, this goes through _Set rather than Set__Speed_Zero and leaves the run combo
        // timer untouched.
        state._Set(mag.character.state._id.idle.shy);

        // Animation.
        Idle__Animation_Setup();
    }

    public void Idle__Shy__Update()
    {
        Idle__Update();
    }

    // Idle__Carry.

    void Idle__Carry__Animation_Setup()
    {
        // Only the right arm's root and lower angles are passed, here and in Idle__Carry__Update,
        // so the left arm angle fields are not handed to the carry animation.
        mag.character.state.standard.ground.Idle_Carry_Animation_Setup(ply.image,ply.dressing_Id, ref ply.__state._idle.animation, ref ply._animation.timer, ref ply._animation.arm.right.root.angle, ref ply._animation.arm.right.lower.angle);
    }

    public void Idle__Carry(bool Move_Combo = false, int Direction = 0)
    {
        state.Set__Speed_Zero(mag.character.state._id.idle.carry);

        // Parts.
        MyBehaviour.True(ref ply.phy.is_Refresh);
        // Together with the is_Refresh flag set just above, this moves the carried objects to
        // their carry offset. It draws them at the objects_Backs depth taken from the player's
        // current depth entry, _sprite.depth_Id.
        sprite.Objects_Position_Depth(mag.character.part.objects.position.carry, _Sprite.depth.player_Images[ply._sprite.depth_Id].objects_Backs);

        // Move_Combo.
        Idle__Move_Combo(Move_Combo, Direction);

        // Animation.
        Idle__Carry__Animation_Setup();
    }



    public void Idle__Carry__Update()
    {
        mag.character.state.standard.ground.Idle_Carry_Animation_Run(ply.image, ply.__state._idle.animation, ref ply._animation.timer, ply._animation.arm.right.root.angle, ply._animation.arm.right.lower.angle);
    }

    // Idle__Carry__Shy.

    public void Idle__Carry__Shy()
    {
        // No part placement happens here; the carried objects keep the position the earlier carry
        // state gave them, and only the state id and animation change.
        state._Set(mag.character.state._id.idle.carry_Shy);

        // Animation.
        Idle__Carry__Animation_Setup();
    }

    public void Idle__Carry__Shy__Update()
    {
        Idle__Carry__Update();
    }
}

// Stun.

public partial class Player__State__Standard__Ground__Static : MyBehaviour
{
    /// <summary>
    /// Tries the four stun conditions in order and takes the first that holds: standard 1, standard
    /// 2, carry 1, carry 2. When none holds, the state does not change and no camera shake happens.
    /// </summary>
    public void Stun()
    {
        if (mag.character.state.standard.ground.Term_To_Stun_Standard_1(ply.state))
        {
            Stun_(mag.character.state._id.stun.standard._1);
        }
        else if (mag.character.state.standard.ground.Term_To_Stun_Standard_2(ply.state))
        {
            Stun_(mag.character.state._id.stun.standard._2);
        }
        else if (mag.character.state.standard.ground.Term_To_Stun_Carry_1(ply.state))
        {
            Stun_(mag.character.state._id.stun.carry._1);
        }
        else if (mag.character.state.standard.ground.Term_To_Stun_Carry_2(ply.state))
        {
            Stun_(mag.character.state._id.stun.carry._2);
        }
    }

    void Stun_(int State)
    {
        // Passes the ground stun time as the duration argument; Stun__Update ends the state once
        // Term_Timer on the sprite timer returns true.
        state._Set(State, 0, mag.character.state.standard.ground._stun.time);

        // Carry.
        if (mag.character.state.term.standard.Stun__Carry(ply.state))
        {
            // Offset for the carried objects in the stun pose; it stays zero unless the state is
            // carry stun 1 or carry stun 2.
            Vector2 Position_Objects = Vector2.zero;

            if (ply.state == mag.character.state._id.stun.carry._1)
            {
                MyBehaviour.Set(ref Position_Objects, mag.character.part.objects.position._stun._1);
            }
            else if (ply.state == mag.character.state._id.stun.carry._2)
            {
                MyBehaviour.Set(ref Position_Objects, mag.character.part.objects.position._stun._2);
            }

            sprite.Objects_Position(Position_Objects);
        }

        // Shake.
        mag.camera.Shake(mag.camera._shake.common.number, mag.camera._shake.common.position_Offset);
    }



    // Update;

    public void Stun__Update()
    {
        // When the stun is over, a standard stun returns to plain Idle, which also clears the run
        // combo. A carry stun returns to Idle__Carry, which puts the objects back at the carry
        // offset.
        if (MyBehaviour.Term_Timer(ref ply._sprite.timer, ply._sprite.time, true))
        {
            if (mag.character.state.term.standard.Stun__Standard(ply.state))
            {
                Idle();
            }
            else if (mag.character.state.term.standard.Stun__Carry(ply.state))
            {
                Idle__Carry();
            }
        }
    }
}

// Slap_Bear.

public partial class Player__State__Standard__Ground__Static : MyBehaviour
{
    /// <summary>
    /// Starts the first slap phase and stores Step so the second phase picks the matching variant.
    /// Step 1 selects variant _1 and any other value selects _2; for example, Step 2 gives
    /// slap_Bear._1._2 now and slap_Bear._2._2 later.
    /// </summary>
    public void Slap_Bear__1(int Step)
    {
        MyBehaviour.Set(ref ply.__state._slap_Bear.step, Step);

        int State = 0;

        if (ply.__state._slap_Bear.step == 1)
        {
            MyBehaviour.Set(ref State, mag.character.state._id.slap_Bear._1._1);
        }
        else
        {
            MyBehaviour.Set(ref State, mag.character.state._id.slap_Bear._1._2);
        }

        // Zeroes speed and passes the ground slap time; Slap_Bear__1__Update moves to phase two
        // when the sprite timer is done.
        state.Set__Speed_Zero(State, 0, mag.character.state.standard.ground._slap_Bear.time);
    }

    public void Slap_Bear__1__Update()
    {
        if (MyBehaviour.Term_Timer(ref ply._sprite.timer, ply._sprite.time, true))
        {
            Slap_Bear__2();
        }
    }

    void Slap_Bear__2()
    {
        int State = 0;

        if (ply.__state._slap_Bear.step == 1)
        {
            MyBehaviour.Set(ref State, mag.character.state._id.slap_Bear._2._1);
        }
        else
        {
            MyBehaviour.Set(ref State, mag.character.state._id.slap_Bear._2._2);
        }

        // Phase two uses _Set with no duration argument and no speed reset.
        state._Set(State);
    }
}

// Pick.

public partial class Player__State__Standard__Ground__Static : MyBehaviour
{
    public void Pick__Update()
    {
        // Friction keeps slowing the player while the pick sprite plays; when its timer is done,
        // common code chooses the state to end in.
        common.Friction__Update();

        if (MyBehaviour.Term_Timer(ref ply._sprite.timer, ply._sprite.time, true))
        {
            common.Action__End__State();
        }
    }



    /// <summary>
    /// Decides whether the held item can go down at Position_Check for State (squat or up) and
    /// fills the ref values for the caller. Down_Tile_Id and Depth are written as soon as the held
    /// dressing allows either pick-down action, even when the result is false. True with Is_Change
    /// false means place Down_Tile_Id at Position_Origin; true with Is_Change true means swap it
    /// with Up_Tile_Id.
    /// </summary>
    public bool Term__Pick__Handheld__Down(ref Vector2 Position_Origin, ref int Depth, ref int Down_Tile_Id, ref bool Is_Change, ref int Up_Tile_Id, Vector2 Position_Check, int State)
    {
        // Term__Handheld__Action.
        if (ply.Term__Handheld__Action(_Dressing._handheld._action.pick_Down.squat) || ply.Term__Handheld__Action(_Dressing._handheld._action.pick_Down.up))
        {
            // Down_Tile_Id.
            MyBehaviour.Set(ref Down_Tile_Id, Pick__Handheld__Down__Tile_Id());

            // Position_Tile.
            int X = (int)Position_Check.x;
            // The casts truncate toward zero, so (3.7, 2.2) checks cell (3, 2). Depth is the layer
            // the placed tile would occupy, taken from the tile table.
            int Y = (int)Position_Check.y;

            // Depth.
            MyBehaviour.Set(ref Depth, _Tile.tiles[Down_Tile_Id].depth);

            // Position_Origin.            
            if (!mag.tile.tiles[X, Y, Depth].exist) // Exist: false.
            {
                // State.
                if (Term__Pick__Handheld__Down__Exist_False(State, Position_Check))
                {
                    // Nothing occupies the cell, so the cell itself is the origin.
                    MyBehaviour.Set(ref Position_Origin, new Vector2(X, Y));
                    return true;
                }
            }
            else // Exist: true.
            {
                // Tile.
                Tile__Manager._Origin Origin = mag.tile.Origin(Position_Check, Depth);

                // Tile_To_Up_Tile.
                if (Term__Pick__Handheld__Down__Change(Origin.id))
                {
                    // The held item goes into the existing tile, so that tile's origin is used
                    // rather than the checked cell.
                    MyBehaviour.Set(ref Position_Origin, Origin.position);
                    return true;
                }
                // Interact.
                else if (mag.tile.term.Interact__Pick__Change(Origin.id))
                {
                    // Tiles that Pick__Handheld__Up_ would convert on pick up
                    // (Interact__Pick__Change) are never put down on or swapped with, so the
                    // result is false.
                    return false;
                }

                // Action.
                else if (Term__Pick__Handheld__Down__Exist_True__Pick_Up(State, Origin.id, Position_Check))
                {
                    // Swap case: the existing tile's origin and id are returned, and Is_Change
                    // tells Pick__Squat to call Pick__Handheld__Change.
                    MyBehaviour.Set(ref Position_Origin, Origin.position);
                    MyBehaviour.Set(ref Up_Tile_Id, Origin.id);

                    MyBehaviour.True(ref Is_Change);
                    return true;
                }
            }
        }

        return false;
    }



    /// <summary>
    /// An empty handheld_Tile_Id means the hand item did not come from a tile, so the tile is
    /// derived from the dressing and the facing direction. A remembered tile goes down in its
    /// neutral form turned to the facing.
    /// </summary>
    public int Pick__Handheld__Down__Tile_Id()
    {
        int Tile_Id = ply.handheld_Tile_Id;

        if (Tile_Id == _Tile.id.empty)
        {
            mag.converter.dressing.Pick_Down__Handheld_To_Tile(ref Tile_Id , ply.dressing_Id[_Dressing._type.handheld], ply.phy.direction);
        }
        else
        {
            // Change__Dropper runs first and its result goes through Change__Direction.
            MyBehaviour.Set(ref Tile_Id, mag.converter.tile.Change__Direction(mag.converter.tile.Change__Dropper(Tile_Id)));
        }

        return Tile_Id;
    }

    /// <summary>
    /// Rule for an empty cell. Squat needs the squat pick-down action and a surface under the cell.
    /// Up succeeds at once if the held item allows pick_Down.up; otherwise it needs the on_Border
    /// action and a surface under the cell. Any other State gives false.
    /// </summary>
    bool Term__Pick__Handheld__Down__Exist_False(int State, Vector2 Position_Tile)
    {
        //----------------------------------------------------------------------------------------
        // Squat.
        //----------------------------------------------------------------------------------------
        if (State == mag.character.state._id.squat.standard)
        {
            if (ply.Term__Handheld__Action(_Dressing._handheld._action.pick_Down.squat))
            {
                if (Term__Pick__Handheld__Down__On_Border_(Position_Tile))
                {
                    return true;
                }
            }
        }

        //----------------------------------------------------------------------------------------
        // Up.
        //----------------------------------------------------------------------------------------
        else if (State == mag.character.state._id.action.up)
        {
            if (ply.Term__Handheld__Action(_Dressing._handheld._action.pick_Down.up))
            {
                return true;
            }
            else if (Term__Pick__Handheld__Down__On_Border(Position_Tile))
            {
                return true;
            }

            return false;
        }

        return false;
    }

    /// <summary>
    /// Rule for a swap: the held item must allow the squat pick-down action and the existing tile
    /// must be squat-pickable. Then squat needs a surface below, and up also needs the on_Border
    /// action; other states give false.
    /// </summary>
    bool Term__Pick__Handheld__Down__Exist_True__Pick_Up(int State, int Up_Tile_Id, Vector2 Position_Tile)
    {
        if (ply.Term__Handheld__Action(_Dressing._handheld._action.pick_Down.squat) && mag.tile.term.Interact__Pick__Squat( Up_Tile_Id))
        {
            // Squat
            if (State == mag.character.state._id.squat.standard)
            {
                if (Term__Pick__Handheld__Down__On_Border_(Position_Tile))
                {
                    return true;
                }
            }
            // Up
            else if (State == mag.character.state._id.action.up)
            {
                if (Term__Pick__Handheld__Down__On_Border(Position_Tile))
                {
                    return true;
                }
            }
        }

        return false;
    }

    bool Term__Pick__Handheld__Down__On_Border(Vector2 Position_Tile)
    {
        // The border test only counts when the held item allows the on_Border pick-down action.
        if (ply.Term__Handheld__Action(_Dressing._handheld._action.pick_Down.on_Border) && Term__Pick__Handheld__Down__On_Border_(Position_Tile))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Looks one row below the cell; for example, (5, 3) tests the top-border collider of (5, 2).
    /// On row 0, Y becomes -1, and if Inside__World__Y rejects it, the world's bottom edge counts
    /// as a surface. Any other Y outside the world gives false.
    /// </summary>
    bool Term__Pick__Handheld__Down__On_Border_(Vector2 Position_Tile)
    {
        int X = (int)Position_Tile.x;
        int Y = (int)Position_Tile.y - 1;

        if (mag.tile.Inside__World__Y(Y))
        {
            if (mag.tile.colliders[X, Y][mag.tile._collider.border.top.enable])
            {
                return true;
            }
        }
        else if (Y == -1)
        {
            return true;
        }

        return false;
    }



    /// <summary>
    /// Lists which existing tiles accept the held item. A flower or rose goes into feces, an empty
    /// pot, the listed cups or a bottle; a closed umbrella goes into an empty rack; a trumpet goes
    /// onto its stand. Only the first dressing branch that matches is tried, and every other
    /// pairing gives false.
    /// </summary>
    public bool Term__Pick__Handheld__Down__Change(int Tile_Id)
    {
        // Dressing_Id.
        int Dressing_Id = ply.dressing_Id[_Dressing._type.handheld];

        // Flower.
        if (mag.dressing.handheld.term.Flower(Dressing_Id) ||
            mag.dressing.handheld.term.Rose(Dressing_Id))
        {
            if (mag.tile_Sprite._nature_Object.Term__Feces(Tile_Id) ||
                mag.tile_Sprite._home_Garden.Term__Potting__Empty(Tile_Id) ||
                mag.tile_Sprite._drink.Term__Cup__Mug(Tile_Id) ||
                mag.tile_Sprite._drink.Term__Cup__Tea(Tile_Id) ||
                mag.tile_Sprite._drink.Term__Cup__Eastern(Tile_Id) ||
                mag.tile_Sprite._drink.Term__Cup__Glass__Long(Tile_Id) ||
                mag.tile_Sprite._drink.Term__Cup__Beer(Tile_Id) ||
                mag.tile_Sprite._drink.Term__Cup__Glass__Wine(Tile_Id) ||
                mag.tile_Sprite._drink.Term__Cup__Glass__Juice(Tile_Id) ||
                mag.tile_Sprite._drink.Term__Bottle(Tile_Id)
                )
            {
                return true;
            }
        }
        // Umberlla.
        else if (mag.dressing.handheld.term.Umberlla__Close(Dressing_Id))
        {
            if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Rack__Empty(Tile_Id))
            {
                return true;
            }
        }
        // Trumpet.
        else if (mag.dressing.handheld.term.Trumpet(Dressing_Id))
        {
            if (mag.tile_Sprite._stage.Term__Trumpet_Stand(Tile_Id))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Takes the tile at Position into the hand. A tile passing Interact__Pick__Change is replaced
    /// in place by the id the converter returns and recorded as a change. Any other tile is removed
    /// and recorded as a removal. Both paths are mirrored to mag.multi.passage.
    /// </summary>
    public void Pick__Handheld__Up_(Vector2 Position, int Depth, int Tile_Id)
    {
        // Tile_To_Up_Tile.
        int Up_Tile_Id;

        // Interact_Change.
        if (mag.tile.term.Interact__Pick__Change(Tile_Id))
        {
            Up_Tile_Id = mag.converter.dressing.Pick_Up__Tile__Change(Tile_Id);

            mag.tile.record.Set_Change(Position, Tile_Id, string.Empty, Position, Up_Tile_Id, string.Empty);
            mag.tile.change.Remove(Position, Depth);
            mag.tile.change.Add(Position, Up_Tile_Id, string.Empty);
            mag.multi.passage.Tile_Replace(Position, Depth, Up_Tile_Id);
        }
        else // Remove;
        {
            mag.tile.record.Set(mag.tile.record._states.remove, Position, Tile_Id, string.Empty);
            mag.tile.change.Remove(Position, Depth);
            mag.multi.passage.Tile_Remove(Position, Depth);
        }

        // Handheld.
        if (ply.Term__Handheld__Empty())
        {
            // Only when the hand is empty is its current dressing saved in handheld_Hand_Id, which
            // Pick__Handheld__Down_ later restores. A pick up while already holding something
            // keeps the earlier saved value.
            MyBehaviour.Set(ref ply.handheld_Hand_Id, ply.dressing_Id[_Dressing._type.handheld]);
        }

        mag.data.unlock.Tile(Tile_Id);
        // The tile is unlocked in saved data, then converted into the matching handheld dressing
        // that the hand switches to.
        int Dressing_Id = mag.converter.dressing.Pick_Up__Tile_To_Handheld(Tile_Id);

        ply.Handheld__Change(Dressing_Id);

        Pick__Handheld__Up__Handheld_Tile_Id(Tile_Id);
    }

    /// <summary>
    /// Remembers the taken tile so putting it down restores it. Tiles flagged by
    /// Id__Pick__Handheld_Up__Skip_Record store the empty id instead, so
    /// Pick__Handheld__Down__Tile_Id derives the tile from the dressing.
    /// </summary>
    void Pick__Handheld__Up__Handheld_Tile_Id(int Tile_Id)
    {
        // Skip_Record;
        if (!mag.tile.term.Id__Pick__Handheld_Up__Skip_Record(Tile_Id))
        {
            MyBehaviour.Set(ref ply.handheld_Tile_Id, Tile_Id);
        }
        else
        {
            MyBehaviour.Set(ref ply.handheld_Tile_Id, _Tile.id.empty);
        }
    }

    /// <summary>
    /// Places Tile_Id at Position and expects the caller to have passed Term__Pick__Handheld__Down.
    /// An empty cell gets the tile added. An occupied cell changes only when its origin tile
    /// accepts the held item. Either way, the hand then returns to handheld_Hand_Id.
    /// </summary>
    public void Pick__Handheld__Down_(Vector2 Position, int Depth, int Tile_Id)
    {
        // Position_Tile.
        int X = (int)Position.x;
        int Y = (int)Position.y;

        // Exist: false;
        if (!mag.tile.tiles[X, Y, Depth].exist) // Exist: false;
        {
            mag.tile.record.Set(mag.tile.record._states.add, Position, Tile_Id, string.Empty);
            mag.tile.change.Add(Position, Tile_Id, string.Empty);
            mag.multi.passage.Tile_Add(Position, Depth, Tile_Id);
        }
        else // Exist: true;
        {
            // Exist.
            int Origin_X = mag.tile.tiles[X, Y, Depth].origin.x;
            // The occupied cell can be any part of a larger tile; its stored origin gives the cell
            // whose id describes the whole tile.
            int Origin_Y = mag.tile.tiles[X, Y, Depth].origin.y;

            int Tile_Id_Exist = mag.tile.tiles[Origin_X, Origin_Y, Depth].id;
            Vector2 Position_Change = new Vector2(Origin_X, Origin_Y);

            // Tile_To_Up_Tile.
            if (Term__Pick__Handheld__Down__Change(Tile_Id_Exist))
            {
                // The converter rewrites Tile_Id into its combined form from the existing tile and
                // the held dressing. The old tile is removed at its origin and the new one is
                // added at Position.
                mag.converter.dressing.Pick_Down__Change__Handheld_To_Tile(ref Tile_Id, Tile_Id_Exist, ply.dressing_Id[_Dressing._type.handheld]);

                mag.tile.record.Set_Change(Position_Change, Tile_Id_Exist, string.Empty, Position, Tile_Id, string.Empty);
                mag.tile.change.Remove(Position_Change, Depth);
                mag.tile.change.Add(Position, Tile_Id, string.Empty);
                mag.multi.passage.Tile_Replace(Position, Depth, Tile_Id);
            }
        }

        // Handheld;
        ply.Handheld__Change(ply.handheld_Hand_Id);
        // Together with the Handheld__Change just above, this restores the dressing held before
        // the earlier pick up and forgets the taken tile.
        MyBehaviour.Set(ref ply.handheld_Tile_Id, _Tile.id.empty);
    }

    /// <summary>
    /// Swap at one cell: Up_Tile_Id is replaced by Down_Tile_Id there, then the hand takes
    /// Up_Tile_Id's dressing. handheld_Hand_Id is not touched, so a later put down still restores
    /// the dressing saved at the first pick up.
    /// </summary>
    public void Pick__Handheld__Change_(Vector2 Position, int Depth, int Down_Tile_Id, int Up_Tile_Id)
    {
        // Change
        mag.tile.record.Set_Change(Position, Up_Tile_Id, string.Empty, Position, Down_Tile_Id, string.Empty);
        mag.tile.change.Remove(Position, Depth);
        mag.tile.change.Add(Position, Down_Tile_Id, string.Empty);
        mag.multi.passage.Tile_Replace(Position, Depth, Down_Tile_Id);

        // Handheld.
        mag.data.unlock.Tile(Up_Tile_Id);
        int Dressing_Id = mag.converter.dressing.Pick_Up__Tile_To_Handheld(Up_Tile_Id);

        ply.Handheld__Change(Dressing_Id);

        Pick__Handheld__Up__Handheld_Tile_Id(Up_Tile_Id);
    }



    /// <summary>
    /// Must run after the handheld dressing has changed (which tells the others), because the
    /// refresh reads the new dressing id.
    /// </summary>
    void Pick__Handheld(int State)
    {
        // State. 
        state._Set(State, 0, mag.character.state.standard.ground._pick.sprite.time);

        // Sprite.
        sprite.Handheld_Refresh();

        // Play_Sound.
        mag.sound.Play(_Sound._id.se.pick);
    }

    /// <summary>
    /// Squatting, the action takes up what stands on the floor in front, or an item out of its container there, into
    /// empty hands; a held item is put down there, into a container, or swapped with the item there. False when
    /// nothing is picked.
    /// </summary>
    public bool Pick__Squat()
    {
        // The checked cell is the player's tile position shifted by the squat toggle offset.
        Vector2 Position = mag.physics.Position_Offset_Tile(ply.phy, mag.character.state.standard.action._action.position.toggle.squat);

        if (ply.Term__Handheld__Empty())
        {
            // Depths are scanned from 0 to _Tile.depth.collider - 1. The first depth whose origin
            // tile is squat-pickable or convertible is taken, and the deeper ones are not checked.
            for (int Depth = 0; Depth < _Tile.depth.collider; Depth++)
            {
                Tile__Manager._Origin Origin = mag.tile.Origin(Position, Depth);
                if (mag.tile.term.Interact__Pick__Squat(Origin.id) || mag.tile.term.Interact__Pick__Change(Origin.id))
                {
                    Pick__Handheld__Up(Origin.position, Depth, Origin.id);
                    return true;
                }
            }
            return false;
        }

        // Defaults for the ref values; only their values after a true result are used.
        Vector2 Position_Origin = Vector2.zero;
        int Depth_ = 0;
        int Down_Tile_Id = 0;
        bool Is_Change = false;
        int Up_Tile_Id = 0;
        if (!Term__Pick__Handheld__Down(ref Position_Origin, ref Depth_, ref Down_Tile_Id, ref Is_Change, ref Up_Tile_Id, Position, mag.character.state._id.squat.standard))
        {
            return false;
        }
        // Is_Change chooses between a swap and a plain put down, which also covers putting the
        // item into an accepting tile.
        if (Is_Change)
        {
            Pick__Handheld__Change(Position_Origin, Depth_, Down_Tile_Id, Up_Tile_Id);
        }
        else
        {
            Pick__Handheld__Down(Position_Origin, Depth_, Down_Tile_Id);
        }
        return true;
    }

    /// <summary>
    /// Each public pick does the tile and hand work first, then calls Pick__Handheld with its own
    /// state id: up, down or change.
    /// </summary>
    public void Pick__Handheld__Up(Vector2 Position, int Depth, int Tile_Id)
    {
        Pick__Handheld__Up_(Position, Depth, Tile_Id);

        Pick__Handheld(mag.character.state._id.pick.handheld.up);
    }

    public void Pick__Handheld__Down(Vector2 Position, int Depth, int Tile_Id)
    {
        Pick__Handheld__Down_(Position, Depth, Tile_Id);

        Pick__Handheld(mag.character.state._id.pick.handheld.down);
    }

    public void Pick__Handheld__Change(Vector2 Position, int Depth, int Down_Tile_Id, int Up_Tile_Id)
    {
        Pick__Handheld__Change_(Position, Depth, Down_Tile_Id, Up_Tile_Id);

        Pick__Handheld(mag.character.state._id.pick.handheld.change);
    }

    /// <summary>
    /// Horizontal speed is kept only when Is_Speed_X is true. The object in ply.objects.temp is
    /// bound with the current pick id. Only on a successful bind is it parented, placed at the pick
    /// offset, drawn at objects_Back depth and sent to mag.multi.passage. The pick id then rises by
    /// one, so the next pick passes a new id. The sound plays either way.
    /// </summary>
    public void Pick__Objects__Up(bool Is_Speed_X)
    {
        // State.
        state._Set(mag.character.state._id.pick.objects.up, 0, mag.character.state.standard.ground._pick.sprite.time);

        // Speed.
        if (!Is_Speed_X)
        {
            MyBehaviour.Zero(ref ply.phy.speed.x);
        }

        // Bind.
        if (ply.Objects_Bind(ply.objects.temp.kind_Id, ply.objects.temp.object_Id, ply.__state._pick.id))
        {
            // Parent.
            mag.objects.Pick_Up(ply.objects.kind_Id, ply.objects.object_Id, ply.objects.parent_Name, ply.objects.parent_Id);
            ply.Objects_Bind_Position(mag.character.part.objects.position.pick);
            ply.objects.cls._Sprites_Depth(_Sprite.depth.objects_Back);

            // Passage.
            mag.multi.passage.Objects_Pick_Up(ply.objects.kind_Id, ply.objects.object_Id, ply.objects.parent_Id);

            // Pick_Id.
            ply.__state._pick.id += 1;
        }

        // Play_Sound.
        mag.sound.Play(_Sound._id.se.pick);
    }

    /// <summary>
    /// While the pick-up plays, ground contact applies friction and air movement runs otherwise. At
    /// the end, the player holds the object in Idle__Carry.
    /// </summary>
    public void Pick__Objects__Up__Update()
    {
        // Transform.
        if (ply.phy.contact.bottom)
        {
            common.Friction__Update();
        }
        else
        {
            standard.air.Air__Transform__Run();
        }

        // Term.
        if (MyBehaviour.Term_Timer(ref ply._sprite.timer, ply._sprite.time, true))
        {
            Idle__Carry();
        }
    }



    /// <summary>
    /// When a carried object class is present, it is unbound, handed back to mag.objects and
    /// mirrored to mag.multi.passage before the player's object fields are cleared. The state and
    /// sound apply even with nothing carried.
    /// </summary>
    public void Pick__Objects__Down()
    {
        // State.
        state._Set(mag.character.state._id.pick.objects.down, 0, mag.character.state.standard.ground._pick.sprite.time);

        if (ply.objects.cls)
        {
            // Unbind.
            ply.Objects_Unbind();
            ply.objects.cls._Sprites_Depth(_Sprite.depth.objects_Back);

            // Parent.
            float Offset_X = MyExtension.Half(ply.phy.collider._size.width) - MyExtension.Half(ply.objects.cls.phy.collider._size.width);
            // Offset_X is half the player's collider width minus half the object's; for example,
            // widths 16 and 10 give 8 - 5 = 3. The drop point is that offset from the player's
            // position, with factors 1 and 1.
            Vector2 Objects_Position = mag.physics.Position_Offset(ply.phy, new Vector2(Offset_X, 0), 1, 1);

            mag.objects.Pick_Down(ply.objects.kind_Id, ply.objects.parent_Name, ply.objects.parent_Id, Objects_Position, ply.phy.direction);

            // Passage.
            mag.multi.passage.Objects_Pick_Down(ply.objects.kind_Id, ply.objects.parent_Id, Objects_Position, ply.phy.direction);

            // Bind.
            ply.Objects_Clear();
        }

        // Play_Sound.
        mag.sound.Play(_Sound._id.se.pick);
    }
}

// Look_Up.

public partial class Player__State__Standard__Ground__Static : MyBehaviour
{
    // Look_Up.
    public void Look_Up()
    {
        // The look-up variants reuse the idle animation setup and update, and the carry ones reuse
        // the carry idle animation.
        state.Set__Speed_Zero(mag.character.state._id.look_Up.standard);

        // Animation.
        Idle__Animation_Setup();
    }

    public void Look_Up__Update()
    {
        Idle__Update();
    }

    // Look_Up__Shy.
    public void Look_Up__Shy()
    {
        state._Set(mag.character.state._id.look_Up.shy);

        // Animation.
        Idle__Animation_Setup();
    }

    public void Look_Up__Shy__Update()
    {
        Idle__Update();
    }
    // Look_Up__Carry.
    public void Look_Up__Carry()
    {
        state.Set__Speed_Zero(mag.character.state._id.look_Up.carry);

        // Animation.
        Idle__Carry__Animation_Setup();
    }

    public void Look_Up__Carry__Update()
    {
        Idle__Carry__Update();
    }

    // Look_Up__Carry_Shy.
    public void Look_Up__Carry__Shy()
    {
        // Only this shy variant gets a duration, the common shy time; Look_Up__Carry__Shy__Update
        // returns to Look_Up__Carry when the sprite timer is done.
        state._Set(mag.character.state._id.look_Up.carry_Shy,0, mag.character.state.common._shy.time);

        // Animation.
        Idle__Carry__Animation_Setup();
    }



    public void Look_Up__Carry__Shy__Update()
    {
        Idle__Carry__Update();

        if (MyBehaviour.Term_Timer(ref ply._sprite.timer, ply._sprite.time,true))
        {
            Look_Up__Carry();
        }
    }

    // Look_Up__Throw_Charge.
    public void Look_Up__Throw_Charge()
    {
        // No animation setup runs for this state.
        state.Set__Speed_Zero(mag.character.state._id.look_Up.throw_Charge);
    }
}

// Down.

public partial class Player__State__Standard__Ground__Static : MyBehaviour
{
    public void Down()
    {
        state.Set__Speed_Zero(mag.character.state._id.down);

        mag.sound.Ball();
    }
}
