/*
 * Runs timed animation states for single tiles in a three-dimensional grid: closestool flush,
 * swing and drum kit. Term_Action_State starts or boosts a state on the tile at a position. Check
 * queues a grid cell whose state id is not _null into tiles. _Update passes every queued entry to
 * Run, which dispatches on the cell's current id. Each branch updates step, timer, number or speed
 * in the cell's state, calls ts._Set when the step advances, and resets the state through
 * Tile_Clear when the animation ends. Entries stay in tiles until Clear.
 */
using UnityEngine;

#region _

public class Tile_Sprite__State : MyBehaviour {

    #region ----- Define / Variable -----

    #region _

    public Manager mag;

    public Tile_Sprite__Manager ts;

    #endregion

    #region _

    /// <summary>
    /// Only Clear removes entries, so a cell reset by Tile_Clear stays listed and Run still reads
    /// its id on each _Update.
    /// </summary>
    public System.Collections.Generic.List <Tile_Sprite__State.Tile> tiles = new System.Collections.Generic.List <Tile_Sprite__State.Tile>();

    #endregion

    #region _

    public _Closestool _closestool = new _Closestool();

    public _Drum_Kit _drum_Kit = new _Drum_Kit();

    #endregion

    #endregion

    #region ----- Main -----

    #region _Update

    public void _Update(Tile__Manager.Tile[,,] Tiles) {
        if (tiles.Count > 0) {
            for (int i = 0; i < tiles.Count; i++) {
                Run(Tiles, i);
            }
        }
    }

    /// <summary>
    /// The id is read fresh from the grid on every call, so a cell whose state changed or was
    /// cleared after Check goes to whichever branch now matches, or to none.
    /// </summary>
    private void Run(Tile__Manager.Tile[,,] Tiles, int List_Id) {
        int     x = tiles[List_Id].x;
        int     y = tiles[List_Id].y;
        int depth = tiles[List_Id].depth;
        int    id = Tiles[x, y, depth].state.id;

        if (id == mag.tile.__state.id.closestool) {
            Run_Closestool(Tiles, List_Id);
        } else if (id == mag.tile.__state.id.swing) {
            Run_Swing(Tiles, List_Id);
        } else if (Term_Run_Drum_Kit(id)) {
            Run_Drum_Kit(Tiles, List_Id);
        }
    }

    private void Run_Closestool(Tile__Manager.Tile[,,] Tiles, int List_Id) {
        int     x = tiles[List_Id].x;
        int     y = tiles[List_Id].y;
        int     i = tiles[List_Id].i;
        int     j = tiles[List_Id].j;
        int depth = tiles[List_Id].depth;

        // The block runs only when Term_Timer_Step_Loop returns true for this cell's step and
        // timer, given a first step of 1, step_Max 3 and time 0.075.
        if (Term_Timer_Step_Loop(ref Tiles[x, y, depth].state.step, 1, _closestool.step_Max, ref Tiles[x, y, depth].state.timer, _closestool.time)) {
            // number counts the true returns that leave the step at 1, and the state is cleared on
            // the 25th.
            if (Tiles[x, y, depth].state.step == 1) {
                Tiles[x, y, depth].state.number++;
                if (Tiles[x, y, depth].state.number >= _closestool.number) {
                    Tile_Clear(Tiles, x, y, depth);
                }
            }
            // This call also follows Tile_Clear, so the cleared state reaches ts._Set on the last
            // pass.
            ts._Set(Tiles, depth, x, y, i, j);
        }
    }

    private void Run_Swing(Tile__Manager.Tile[,,] Tiles, int List_Id) {
        int       x = tiles[List_Id].x;
        int       y = tiles[List_Id].y;
        int       i = tiles[List_Id].i;
        int       j = tiles[List_Id].j;
        int   depth = tiles[List_Id].depth;

        // The timer grows by TiMe of the current speed, so a faster swing moves through the steps
        // sooner.
        Tiles[x, y, depth].state.timer += TiMe(Tiles[x, y, depth].state.speed);

        // The wrap subtracts step_Max once instead of resetting to zero, so the overshoot carries
        // into the next cycle.
        if (Tiles[x, y, depth].state.timer > mag.character.state.special.tile._swing.step_Max) {
            Tiles[x, y, depth].state.timer = Tiles[x, y, depth].state.timer - mag.character.state.special.tile._swing.step_Max;
        }

        // Example: a timer of 4.7 gives new_Step 5 and a stored step of 4. A timer exactly equal
        // to step_Max is not wrapped, because the test above is strict, so it gives step_Max + 1,
        // which the next check clamps.
        int new_Step = 1 + (int)Tiles[x, y, depth].state.timer;

        if (new_Step > mag.character.state.special.tile._swing.step_Max) {
            Set(ref new_Step, mag.character.state.special.tile._swing.step_Max);
        }

        // The stored step is one less than new_Step, so it is 0-based while new_Step is 1-based;
        // the change is tested in the stored form.
        if (Tiles[x, y, depth].state.step != new_Step - 1) {
            Set(ref Tiles[x, y, depth].state.step, new_Step - 1);
            ts._Set(Tiles, depth, x, y, i, j);

            // The sound plays only on the call where the stored step changes to 6 or 16, and it
            // reads that step from mag.tile.tiles.
            if (mag.tile.tiles[x, y, depth].state.step == 6 || mag.tile.tiles[x, y, depth].state.step == 16) {
                mag.sound.Play(_Sound._id.se.swing);
            }
        }

        // Deceleration applies only while speed is above speed.min, and Check_Target_Bigger gets
        // the decelerated value together with min.
        if (Tiles[x, y, depth].state.speed >= mag.character.state.special.tile._swing.speed.min && Tiles[x, y, depth].state.speed > mag.character.state.special.tile._swing.speed.min) {
            float new_Speed = Tiles[x, y, depth].state.speed - TiMe(mag.character.state.special.tile._swing.speed.decelerate);

            Check_Target_Bigger(ref Tiles[x, y, depth].state.speed, new_Speed, mag.character.state.special.tile._swing.speed.min);
        }

        // Once speed sits at min, the swing is cleared only at stored step 0 or 9, so it keeps
        // moving until it reaches one of those steps.
        if (Tiles[x, y, depth].state.speed == mag.character.state.special.tile._swing.speed.min) {
            if (Tiles[x, y, depth].state.step == 0 || Tiles[x, y, depth].state.step == 9) {
                Tile_Clear(Tiles, x, y, depth);
            }
        }
    }

    /// <summary>
    /// True for the five drum kit ids, and Run tests it last, after closestool and swing.
    /// </summary>
    private bool Term_Run_Drum_Kit(int State) {
        if (State == mag.tile.__state.id.drum_Kit.hi_Hats || State == mag.tile.__state.id.drum_Kit.crash || State == mag.tile.__state.id.drum_Kit.snare ||
                                                                                                  State == mag.tile.__state.id.drum_Kit.floor || State == mag.tile.__state.id.drum_Kit.ride) {
            return true;
        }
        return false;
    }

    private void Run_Drum_Kit(Tile__Manager.Tile[,,] Tiles, int List_Id) {
        int     x = tiles[List_Id].x;
        int     y = tiles[List_Id].y;
        int     i = tiles[List_Id].i;
        int     j = tiles[List_Id].j;
        int depth = tiles[List_Id].depth;
        int    id = Tiles[x, y, depth].state.id;

        // This uses Term_Timer_Step, not the loop variant, with time 0.1, and the block runs only
        // when that call returns true.
        if (Term_Timer_Step(ref Tiles[x, y, depth].state.step, ref Tiles[x, y, depth].state.timer, _drum_Kit.time)) {
            int step = Tiles[x, y, depth].state.step;

            // Cymbals (hi_Hats, crash, ride) are cleared once step reaches 5, while drums (snare,
            // floor) are cleared at the first true return that leaves step at 1 or more.
            if (  id == mag.tile.__state.id.drum_Kit.hi_Hats || id == mag.tile.__state.id.drum_Kit.crash || id == mag.tile.__state.id.drum_Kit.ride) {
                if (step >= _drum_Kit.step.cymbal) {
                    Tile_Clear(Tiles, x, y, depth);
                }
            } else if (id == mag.tile.__state.id.drum_Kit.snare || id == mag.tile.__state.id.drum_Kit.floor) {
                if (step >= _drum_Kit.step.drum) {
                    Tile_Clear(Tiles, x, y, depth);
                }
            }

            ts._Set(Tiles, depth, x, y, i, j);
        }
    }

    #endregion

    #endregion

    #region ----- Etc -----

    #region _Check

    /// <summary>
    /// Empties the queue without touching any grid state.
    /// </summary>
    public void Clear() {
        tiles.Clear();
    }

    /// <summary>
    /// The parameter order is Depth, X, Y, unlike Tile_Clear's X, Y, Depth. No existing entry is
    /// checked first, so queuing the same cell twice makes Run process it twice per _Update.
    /// </summary>
    public void Check(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J) {
        if (Tiles[X, Y, Depth].state.id != mag.tile.__state.id._null) {
            tiles.Add(new Tile());

            int new_Id = tiles.Count - 1;

            Set(ref tiles[new_Id].depth, Depth);
            Set(ref tiles[new_Id].   x,        X);
            Set(ref tiles[new_Id].   y,        Y);
            Set(ref tiles[new_Id].   i,        I);
            Set(ref tiles[new_Id].   j,        J);
        }
    }

    /// <summary>
    /// Passes _null as the id and hands step, timer, number and speed to Zero, and it does not
    /// remove the cell's entry from tiles.
    /// </summary>
    public void Tile_Clear(Tile__Manager.Tile[,,] Tiles, int X, int Y, int Depth) {
        Set (ref Tiles[X, Y, Depth].state.id,      mag.tile.__state.id._null);
        Zero(ref Tiles[X, Y, Depth].state.step);
        Zero(ref Tiles[X, Y, Depth].state.timer);
        Zero(ref Tiles[X, Y, Depth].state.number);
        Zero(ref Tiles[X, Y, Depth].state.speed);
    }

    #endregion

    #region _

    /// <summary>
    /// Checks every depth from 0 up to, but not including, _Tile.depth.collider. All three handlers
    /// run at each depth, and the result is true if any of them acted at any depth. Position_Tile
    /// is truncated to int to pick the grid cell.
    /// </summary>
    public bool Term_Action_State(Vector2 Position_World, Vector2 Position_Tile, bool Is_Player = true) {
        bool value = false;

        int target_X = (int)Position_Tile.x;
        int target_Y = (int)Position_Tile.y;

        for (int depth = 0; depth < _Tile.depth.collider; depth++) {
            int  target_Id =  mag.tile.Origin_Id(Position_Tile, depth);

            if (Term_Action_State_Closestool(target_Id, target_X, target_Y, depth, Position_World)) {
                True(ref value);
            }
            if (Term_Action_State_Swing(target_Id, target_X, target_Y, depth)) {
                True(ref value);
            }
            // Gacha is tested once per depth, so each depth whose origin id allows gacha adds one
            // ball for the same action.
            if (Term_Action_State_Gacha(target_Id, Position_Tile, Is_Player)) {
                True(ref value);
            }
        }

        return value;
    }

    /// <summary>
    /// A match restarts the flush even on a closestool that is already running, setting step back
    /// to 1 and timer and number to 0. The cell is not queued into tiles here.
    /// </summary>
    private bool Term_Action_State_Closestool(int Id, int X, int Y, int Depth, Vector2 Position_World) {
        if (mag.tile_Sprite._home_Toilet.Term__Closestool(Id)) {
            Set(ref mag.tile.tiles[X,   Y,   Depth].state.id,     mag.tile.__state.id.closestool);
            One(ref mag.tile.tiles[X,   Y,   Depth].state.step);
           Zero(ref mag.tile.tiles[X,   Y,   Depth].state.timer);
           Zero(ref mag.tile.tiles[X,   Y,   Depth].state.number);

            mag.graphic.Refresh_Now();
            mag.sound.Play(_Sound._id.se.flush_Toilet, Position_World);

            return true;
        }

        return false;
    }

    /// <summary>
    /// On a cell whose id is _null, the first action sets timer 1 and speed min + 1, so the speed
    /// starts above min and decelerates. Before Run_Swing adds to it, a timer of 1 means new_Step 2
    /// and stored step 1. Later actions add speed.add, capped at speed.max.
    /// </summary>
    private bool Term_Action_State_Swing(int Id, int X, int Y, int Depth) {
        if (mag.tile_Sprite._park.Term__Swing(Id)) {
            if (mag.tile.tiles[X, Y, Depth].state.id == mag.tile.__state.id._null) {
                Set(ref mag.tile.tiles[X, Y, Depth].state.id,     mag.tile.__state.id.swing);
                Set(ref mag.tile.tiles[X, Y, Depth].state.timer,  1f);
                Set(ref mag.tile.tiles[X, Y, Depth].state.speed, (mag.character.state.special.tile._swing.speed.min + 1f));

                mag.graphic.Refresh_Now();
            } else {
                mag.tile.tiles[X, Y, Depth].state.speed += mag.character.state.special.tile._swing.speed.add;

                if (mag.tile.tiles[X, Y, Depth].state.speed > mag.character.state.special.tile._swing.speed.max) {
                    Set(ref mag.tile.tiles[X, Y, Depth].state.speed, mag.character.state.special.tile._swing.speed.max);
                }
            }

            return true;
        }

        return false;
    }

    /// <summary>
    /// Is_Player defaults to true in Term_Action_State, so only callers passing false skip the
    /// gacha, and the ball takes the player's facing direction.
    /// </summary>
    private bool Term_Action_State_Gacha(int Id, Vector2 Position_Tile, bool Is_Player) {
        if (Is_Player && _Tile.tiles[Id].interacts[_Tile.interact.gacha]) {
            mag.objects.Add_Gacha_Ball_Player(Position_Tile, mag.player.phy.direction);

            return true;
        }

        return false;
    }

    #endregion

    #endregion

    /// <summary>
    /// Grid location of one queued cell, where i and j are carried only to pass on to ts._Set.
    /// </summary>
    public class Tile {

        #region ----- Define / Variable -----

        public int    depth;
        public int    x;
        public int    y;
        public int    i;
        public int    j;

        #endregion

    }

    #region ----- _ -----


    /// <summary>
    /// Constants for Run_Closestool: time is passed to the loop timer, step_Max is its last step,
    /// and number is the count of returns to step 1 that clears the state.
    /// </summary>
    public class _Closestool {

        #region ----- Define / Variable -----

        public readonly float time      = 0.075f;
        public readonly int   step_Max  = 3;
        public readonly int   number    = 25;

        #endregion

    }

    /// <summary>
    /// Constants for Run_Drum_Kit: time is passed to Term_Timer_Step, and Step holds the clear
    /// thresholds, cymbal 5 and drum 1.
    /// </summary>
    public class _Drum_Kit {

        #region ----- Define / Variable -----

        public readonly float time = 0.1f;

        public Step step = new Step();

        #endregion

        public class Step {

            #region ----- Define / Variable -----

            public readonly int cymbal = 5;
            public readonly int drum   = 1;

            #endregion

        }

    }

    #endregion
}

#endregion
