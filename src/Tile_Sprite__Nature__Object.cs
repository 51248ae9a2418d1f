/*
 * Picks and configures the sprite for a nature-object tile: flowers, feces holding a flower or
 * rose, mushrooms, vines, seagrass and coral. _Set tests the id against each family's Term
 * predicate in a fixed order, and the first match wins. Each branch writes into the shared sprite
 * builder ts: it sets a base name, appends suffix strings, and ends with a refresh at a chosen
 * frame. Some branches also pass the tile's effect field to Active with a light test. Flower and
 * feces-combine branches share Flower__Step, which offsets the animation frame by tile parity.
 */
using UnityEngine;

public class Tile_Sprite__Nature__Object : MyBehaviour
{
    /// <summary>
    /// Gives the world tile grid and collider data that Vine reads, plus the tile array and
    /// tile_Sprite helpers that Seagrass reads.
    /// </summary>
    public Manager mag;
    /// <summary>
    /// The sprite builder that every branch writes to; its name, string buffer and part arrays are
    /// shared state, so the name must be set before suffixes are added and before the refresh.
    /// </summary>
    public Tile_Sprite__Manager ts;

    public class _Flower
    {
        /// <summary>
        /// Base sprite name that Flower sets before it appends type and colour suffixes.
        /// </summary>
        public readonly string sprite_Name = "Tile_Flower";
    }
    public _Flower _flower = new _Flower();

    public class _Feces_Combine
    {
        public readonly string sprite_Name = "Tile_Feces_Combine";
        /// <summary>
        /// Y offset that Feces__Combine__Set passes to PosAddY for the flower or rose part (part 0)
        /// of a combined tile.
        /// </summary>
        public readonly int combine_Position_Y = 3;
    }
    /// <summary>
    /// Holds the feces base sprite name and the part-0 Y offset used by Feces__Combine__Set.
    /// </summary>
    public _Feces_Combine _feces_Combine = new _Feces_Combine();

    public class _Vine
    {
        public readonly string sprite_Name = "Tile_Vine";
    }
    public _Vine _vine = new _Vine();

    public class _Seagrass
    {
        public readonly string sprite_Name = "Tile_Seagrass_Green";
    }
    public _Seagrass _seagrass = new _Seagrass();

    /// <summary>
    /// Dispatches in this order: flower, feces combine, mushroom, vine, seagrass, coral. The flower
    /// test used here covers only single and double flower ids. Step_1 and step_2 flower ids
    /// therefore go on to the later tests, and if none of those matches they reach the default.
    /// Every branch ends by refreshing ts.
    /// </summary>
    public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        if (Term__Flower__Animation(Id)) Flower(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Feces__Combine(Id)) Feces__Combine(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Mushroom(Id)) Mushroom(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Vine(Id)) Vine(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Seagrass(Id)) Seagrass(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Coral(Id)) Coral(Tiles, Depth, X, Y, I, J, Id);
        else
        {
            // Default for unmatched ids: refresh frame 0 with whatever name and strings ts already
            // holds.
            ts._Sprite_Refresh(0);
        }
    }

    /// <summary>
    /// True for any of the four flower groups (single, step_1, step_2, double); each group is
    /// tested with Inside_Equal between its yellow and blue ids.
    /// </summary>
    public bool Term__Flower(int Id)
    {
        if (Term__Flower__Type__Single(Id) ||
            Term__Flower__Type__Step_1(Id) ||
            Term__Flower__Type__Step_2(Id) ||
            Term__Flower__Type__Double(Id)) return true;
        return false;
    }
    bool Term__Flower__Type__Single(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.flower.single.yellow,
            _Tile.id.nature._object.flower.single.blue)) return true;
        return false;
    }
    bool Term__Flower__Type__Step_1(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.flower.step_1.yellow,
            _Tile.id.nature._object.flower.step_1.blue)) return true;
        return false;
    }
    bool Term__Flower__Type__Step_2(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.flower.step_2.yellow,
            _Tile.id.nature._object.flower.step_2.blue)) return true;
        return false;
    }
    bool Term__Flower__Type__Double(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.flower._double.yellow,
            _Tile.id.nature._object.flower._double.blue)) return true;
        return false;
    }
    /// <summary>
    /// Only single and double flowers count here, so only these go to the Flower branch from _Set.
    /// </summary>
    public bool Term__Flower__Animation(int Id)
    {
        if (Term__Flower__Type__Single(Id) ||
            Term__Flower__Type__Double(Id)) return true;
        return false;
    }
    /// <summary>
    /// Each colour test accepts only the single and double id of that colour, which is why Flower
    /// can append exactly one colour suffix for the ids it receives.
    /// </summary>
    bool Term__Flower__Color__Yellow(int Id)
    {
        if (Id == _Tile.id.nature._object.flower.single.yellow ||
            Id == _Tile.id.nature._object.flower._double.yellow) return true;
        return false;
    }
    bool Term__Flower__Color__White(int Id)
    {
        if (Id == _Tile.id.nature._object.flower.single.white ||
            Id == _Tile.id.nature._object.flower._double.white) return true;
        return false;
    }
    bool Term__Flower__Color__Red(int Id)
    {
        if (Id == _Tile.id.nature._object.flower.single.red ||
            Id == _Tile.id.nature._object.flower._double.red) return true;
        return false;
    }
    bool Term__Flower__Color__Green(int Id)
    {
        if (Id == _Tile.id.nature._object.flower.single.green ||
            Id == _Tile.id.nature._object.flower._double.green) return true;
        return false;
    }
    bool Term__Flower__Color__Blue(int Id)
    {
        if (Id == _Tile.id.nature._object.flower.single.blue ||
            Id == _Tile.id.nature._object.flower._double.blue) return true;
        return false;
    }
    /// <summary>
    /// Light flowers are the green and blue single or double ids; these decide whether Flower hands
    /// the light test to Active.
    /// </summary>
    public bool Term__Flower__Light(int Id)
    {
        if (Term__Flower__Light__Color__Green(Id) ||
            Term__Flower__Light__Color__Blue(Id)) return true;
        return false;
    }
    public bool Term__Flower__Light__Color__Green(int Id)
    {
        if (Id == _Tile.id.nature._object.flower.single.green ||
            Id == _Tile.id.nature._object.flower._double.green) return true;
        return false;
    }
    public bool Term__Flower__Light__Color__Blue(int Id)
    {
        if (Id == _Tile.id.nature._object.flower.single.blue ||
            Id == _Tile.id.nature._object.flower._double.blue) return true;
        return false;
    }
    /// <summary>
    /// Single green and blue flowers count as small lights; the double ones count as middle lights.
    /// </summary>
    public bool Term__Flower__Light__Size__Small(int Id)
    {
        if (Id == _Tile.id.nature._object.flower.single.green ||
            Id == _Tile.id.nature._object.flower.single.blue) return true;
        return false;
    }
    public bool Term__Flower__Light__Size__Middle(int Id)
    {
        if (Id == _Tile.id.nature._object.flower._double.green ||
            Id == _Tile.id.nature._object.flower._double.blue) return true;
        return false;
    }

    /// <summary>
    /// Returns frame 1 unless Animation_Step is 2 or 4. For step 2 it returns 2 when X and Y have
    /// the same parity and 3 otherwise; step 4 swaps the two values. Neighbouring tiles therefore
    /// alternate in a checkerboard. Example: X=4, Y=7 gives remainders 0 and 1, so step 2 yields 3
    /// and step 4 yields 2. Any other step, such as 1 or 3, yields 1.
    /// </summary>
    public int Flower__Step(int X, int Y, int Animation_Step)
    {
        var Sprite__Step = 1;
        if (Animation_Step == 2 || Animation_Step == 4)
        {
            // In C#, a negative coordinate gives a remainder of -1, not 0, so it takes the same
            // path as an odd one.
            var X__Step = X % 2;
            var Y__Step = Y % 2;

            if (Animation_Step == 2)
            {
                if (X__Step == 0)
                {
                    if (Y__Step == 0) Set(ref Sprite__Step, 2);
                    else Set(ref Sprite__Step, 3);
                }
                else
                {
                    if (Y__Step == 0) Set(ref Sprite__Step, 3);
                    else Set(ref Sprite__Step, 2);
                }
            }
            else
            {
                if (X__Step == 0)
                {
                    if (Y__Step == 0) Set(ref Sprite__Step, 3);
                    else Set(ref Sprite__Step, 2);
                }
                else
                {
                    if (Y__Step == 0) Set(ref Sprite__Step, 2);
                    else Set(ref Sprite__Step, 3);
                }
            }
        }
        return Sprite__Step;
    }

    /// <summary>
    /// Handles single and double flowers: the light flag, then name, type suffix, colour suffix,
    /// and a refresh at the parity-offset frame.
    /// </summary>
    void Flower(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Only light flowers pass the tile's effect field to Active, together with the
        // light-effect test for row Y.
        if (Term__Flower__Light(Id))
            Active(ref Tiles[X, Y, Depth].effect,
                ts.effect.Term__Light__Tile_Effect(Y));

        // Suffixes follow the base name in this order: type first, then colour. For example, a
        // single yellow flower becomes the flower name + str_Single + str_Yellow.
        ts._Set_Sprite_Name(_flower.sprite_Name);

        if (Term__Flower__Type__Single(Id)) ts._String_Add(str_Single);
        else if (Term__Flower__Type__Double(Id)) ts._String_Add(str_Double);

        if (Term__Flower__Color__Yellow(Id)) ts._String_Add(str_Yellow);
        else if (Term__Flower__Color__White(Id)) ts._String_Add(str_White);
        else if (Term__Flower__Color__Red(Id)) ts._String_Add(str_Red);
        else if (Term__Flower__Color__Green(Id)) ts._String_Add(str_Green);
        else if (Term__Flower__Color__Blue(Id)) ts._String_Add(str_Blue);

        // The step comes from the shared flower animation entry, so every flower follows one
        // clock, and Flower__Step adds the per-tile parity offset.
        var Sprite__Step = Flower__Step(X, Y,
            ts.animation.types[ts.animation._id.flower].step);

        ts._Sprite_Refresh(Sprite__Step);
    }

    /// <summary>
    /// Rose ids are tested with Inside_Equal between rose.red and rose.white.
    /// </summary>
    public bool Term__Rose(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.rose.red,
            _Tile.id.nature._object.rose.white)) return true;
        return false;
    }

    /// <summary>
    /// Matches the three plain feces ids, not the combined ones.
    /// </summary>
    public bool Term__Feces(int Id)
    {
        if (Id == _Tile.id.nature._object.feces.brown_B ||
            Id == _Tile.id.nature._object.feces.pink_B ||
            Id == _Tile.id.nature._object.feces.green_A) return true;
        return false;
    }
    /// <summary>
    /// True when the id is a feces tile that holds a flower or rose, for any of the three feces
    /// kinds.
    /// </summary>
    public bool Term__Feces__Combine(int Id)
    {
        if (Term__Feces__Combine__Feces__Brown_B(Id) ||
            Term__Feces__Combine__Feces__Pink_B(Id) ||
            Term__Feces__Combine__Feces__Green_A(Id)) return true;
        return false;
    }
    /// <summary>
    /// For brown_B, the single yellow id sits under feces._brown_B and is matched on its own with
    /// ==. The rest of brown_B is matched as the span from the hide single white id to rose white.
    /// </summary>
    public bool Term__Feces__Combine__Feces__Brown_B(int Id)
    {
        if (Id == _Tile.id.nature._object.feces._brown_B.flower.single.yellow ||
            Id.Inside_Equal(
            _Tile.id.nature._object.hide.feces.brown_B.flower.single.white,
            _Tile.id.nature._object.hide.feces.brown_B.rose.white)) return true;
        return false;
    }
    public bool Term__Feces__Combine__Feces__Pink_B(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.hide.feces.pink_B.flowers.single.yellow,
            _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.white)) return true;
        return false;
    }
    public bool Term__Feces__Combine__Feces__Green_A(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.hide.feces.green_A.flowers.single.yellow,
            _Tile.id.nature._object.hide.feces.green_A.flowers.rose.white)) return true;
        return false;
    }

    /// <summary>
    /// Flower part of each feces kind: the span from its single id up to step_1.blue, plus the
    /// separately placed brown_B single yellow id. Roses of the same kind are matched by
    /// Term__Feces__Combine__Rose.
    /// </summary>
    public bool Term__Feces__Combine__Flower(int Id)
    {
        if (Id == _Tile.id.nature._object.feces._brown_B.flower.single.yellow ||
            Id.Inside_Equal(
            _Tile.id.nature._object.hide.feces.brown_B.flower.single.white,
            _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.blue) ||
            Id.Inside_Equal(
            _Tile.id.nature._object.hide.feces.pink_B.flowers.single.yellow,
            _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.blue) ||
            Id.Inside_Equal(
            _Tile.id.nature._object.hide.feces.green_A.flowers.single.yellow,
            _Tile.id.nature._object.hide.feces.green_A.flowers.step_1.blue)) return true;
        return false;
    }

    /// <summary>
    /// Stage-and-colour tests below each check the same flower entry across brown_B, pink_B and
    /// green_A, so one test serves all three feces kinds.
    /// </summary>
    bool Term__Feces__Combine__Flower__Single__Yellow(int Id)
    {
        if (Id == _Tile.id.nature._object.feces._brown_B.flower.single.yellow ||
            Id == _Tile.id.nature._object.hide.feces.pink_B.flowers.single.yellow ||
            Id == _Tile.id.nature._object.hide.feces.green_A.flowers.single.yellow) return true;
        return false;
    }
    bool Term__Feces__Combine__Flower__Single__White(int Id)
    {
        if (Id == _Tile.id.nature._object.hide.feces.brown_B.flower.single.white ||
            Id == _Tile.id.nature._object.hide.feces.pink_B.flowers.single.white ||
            Id == _Tile.id.nature._object.hide.feces.green_A.flowers.single.white) return true;
        return false;
    }
    bool Term__Feces__Combine__Flower__Single__Red(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.flower.single.red ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.single.red ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.single.red) return true;
        return false;
    }
    bool Term__Feces__Combine__Flower__Single__Green(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.flower.single.green ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.single.green ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.single.green) return true;
        return false;
    }
    bool Term__Feces__Combine__Flower__Single__Blue(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.flower.single.blue ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.single.blue ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.single.blue) return true;
        return false;
    }

    bool Term__Feces__Combine__Flower__Step_2__Yellow(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.flower.step_2.yellow ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.yellow ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.step_2.yellow) return true;
        return false;
    }
    bool Term__Feces__Combine__Flower__Step_2__White(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.flower.step_2.white ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.white ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.step_2.white) return true;
        return false;
    }
    bool Term__Feces__Combine__Flower__Step_2__Red(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.flower.step_2.red ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.red ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.step_2.red) return true;
        return false;
    }
    bool Term__Feces__Combine__Flower__Step_2__Green(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.flower.step_2.green ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.green ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.step_2.green) return true;
        return false;
    }
    bool Term__Feces__Combine__Flower__Step_2__Blue(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.flower.step_2.blue ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.blue ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.step_2.blue) return true;
        return false;
    }

    bool Term__Feces__Combine__Flower__Step_1__Yellow(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.flower.step_1.yellow ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.yellow ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.step_1.yellow) return true;
        return false;
    }
    bool Term__Feces__Combine__Flower__Step_1__White(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.flower.step_1.white ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.white ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.step_1.white) return true;
        return false;
    }
    bool Term__Feces__Combine__Flower__Step_1__Red(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.flower.step_1.red ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.red ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.step_1.red) return true;
        return false;
    }
    bool Term__Feces__Combine__Flower__Step_1__Green(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.flower.step_1.green ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.green ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.step_1.green) return true;
        return false;
    }
    bool Term__Feces__Combine__Flower__Step_1__Blue(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.flower.step_1.blue ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.blue ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.step_1.blue) return true;
        return false;
    }

    /// <summary>
    /// Rose part of each feces kind: the span from rose.red to rose.white for brown_B, pink_B and
    /// green_A.
    /// </summary>
    public bool Term__Feces__Combine__Rose(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.hide.feces.brown_B.rose.red,
            _Tile.id.nature._object.hide.feces.brown_B.rose.white) ||
            Id.Inside_Equal(
            _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.red,
            _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.white) ||
            Id.Inside_Equal(
            _Tile.id.nature._object.hide.feces.green_A.flowers.rose.red,
            _Tile.id.nature._object.hide.feces.green_A.flowers.rose.white)) return true;
        return false;
    }
    bool Term__Feces__Combine__Rose__Red(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.rose.red ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.rose.red ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.rose.red) return true;
        return false;
    }
    /// <summary>
    /// Pink and yellow roses are matched by exact id, not by span.
    /// </summary>
    bool Term__Feces__Combine__Rose__Pink(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.rose.pink ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.rose.pink ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.rose.pink) return true;
        return false;
    }
    bool Term__Feces__Combine__Rose__Yellow(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.rose.yellow ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.rose.yellow ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.rose.yellow) return true;
        return false;
    }
    bool Term__Feces__Combine__Rose__White(int Id)
    {
        if (Id ==_Tile.id.nature._object.hide.feces.brown_B.rose.white ||
            Id ==_Tile.id.nature._object.hide.feces.pink_B.flowers.rose.white ||
            Id ==_Tile.id.nature._object.hide.feces.green_A.flowers.rose.white) return true;
        return false;
    }
    
    /// <summary>
    /// Only single green or blue flowers on feces get the light effect; step and rose combinations
    /// do not.
    /// </summary>
    public bool Term__Feces__Combine__Light(int Id)
    {
        if (Term__Feces__Combine__Light__Green(Id) ||
            Term__Feces__Combine__Light__Blue(Id)) return true;
        return false;
    }
    public bool Term__Feces__Combine__Light__Green(int Id)
    {
        if (Id == _Tile.id.nature._object.hide.feces.brown_B.flower.single.green ||
            Id == _Tile.id.nature._object.hide.feces.pink_B.flowers.single.green ||
            Id == _Tile.id.nature._object.hide.feces.green_A.flowers.single.green) return true;
        return false;
    }
    public bool Term__Feces__Combine__Light__Blue(int Id)
    {
        if (Id == _Tile.id.nature._object.hide.feces.brown_B.flower.single.blue ||
            Id == _Tile.id.nature._object.hide.feces.pink_B.flowers.single.blue ||
            Id == _Tile.id.nature._object.hide.feces.green_A.flowers.single.blue) return true;
        return false;
    }

    /// <summary>
    /// Combined tile on the map: it may pass the light test to Active, then builds both parts with
    /// the live flower animation step and the tile position.
    /// </summary>
    void Feces__Combine(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        if (Term__Feces__Combine__Light(Id))
            Active(ref Tiles[X, Y, Depth].effect,
                ts.effect.Term__Light__Tile_Effect(Y));

        Feces__Combine__Set(Id, ts.animation.types[ts.animation._id.flower].step, X, Y);
    }
    /// <summary>
    /// With the default Step 1 and position (0, 0), Flower__Step returns 1, so this builds the two
    /// parts at a fixed flower frame and never touches the light effect.
    /// </summary>
    public void Feces__Combine__Slot(int Id)
    {
        Feces__Combine__Set(Id);
    }
    /// <summary>
    /// Builds a two-part sprite after Tile_Reset_Multi(Id, 2). Part 0 is the flower or rose; part 1
    /// is the feces base. Index i selects the part that each _Set_Sprite_Name, _String_Add and
    /// refresh call writes to.
    /// </summary>
    void Feces__Combine__Set(int Id,
        int Step = 1, int X = 0, int Y = 0)
    {
        ts.Tile_Reset_Multi(Id, 2);
        int i = 0;

        // If the id is neither a combine flower nor a combine rose, no name is set for part 0
        // here.
        if (Term__Feces__Combine__Flower(Id)) ts._Set_Sprite_Name(ts._combine._flower.sprite_Name, i);
        else if (Term__Feces__Combine__Rose(Id)) ts._Set_Sprite_Name(ts._combine._rose.sprite_Name, i);

        // The first match wins, in this order: single, step 2, step 1, then roses. For example, a
        // pink_B step_1 red id adds str_Step + str_1 + str_Red. Roses add only a colour.
        if (Term__Feces__Combine__Flower__Single__Yellow(Id)) ts._String_Add(str_Single + str_Yellow, i);
        else if (Term__Feces__Combine__Flower__Single__White(Id)) ts._String_Add(str_Single + str_White, i);
        else if (Term__Feces__Combine__Flower__Single__Red(Id)) ts._String_Add(str_Single + str_Red, i);
        else if (Term__Feces__Combine__Flower__Single__Green(Id)) ts._String_Add(str_Single + str_Green, i);
        else if (Term__Feces__Combine__Flower__Single__Blue(Id)) ts._String_Add(str_Single + str_Blue, i);

        else if (Term__Feces__Combine__Flower__Step_2__Yellow(Id)) ts._String_Add(str_Step + str_2 + str_Yellow, i);
        else if (Term__Feces__Combine__Flower__Step_2__White(Id)) ts._String_Add(str_Step + str_2 + str_White, i);
        else if (Term__Feces__Combine__Flower__Step_2__Red(Id)) ts._String_Add(str_Step + str_2 + str_Red, i);
        else if (Term__Feces__Combine__Flower__Step_2__Green(Id)) ts._String_Add(str_Step + str_2 + str_Green, i);
        else if (Term__Feces__Combine__Flower__Step_2__Blue(Id)) ts._String_Add(str_Step + str_2 + str_Blue, i);

        else if (Term__Feces__Combine__Flower__Step_1__Yellow(Id)) ts._String_Add(str_Step + str_1 + str_Yellow, i);
        else if (Term__Feces__Combine__Flower__Step_1__White(Id)) ts._String_Add(str_Step + str_1 + str_White, i);
        else if (Term__Feces__Combine__Flower__Step_1__Red(Id)) ts._String_Add(str_Step + str_1 + str_Red, i);
        else if (Term__Feces__Combine__Flower__Step_1__Green(Id)) ts._String_Add(str_Step + str_1 + str_Green, i);
        else if (Term__Feces__Combine__Flower__Step_1__Blue(Id)) ts._String_Add(str_Step + str_1 + str_Blue, i);

        else if (Term__Feces__Combine__Rose__Red(Id)) ts._String_Add(str_Red, i);
        else if (Term__Feces__Combine__Rose__Pink(Id)) ts._String_Add(str_Pink, i);
        else if (Term__Feces__Combine__Rose__Yellow(Id)) ts._String_Add(str_Yellow, i);
        else if (Term__Feces__Combine__Rose__White(Id)) ts._String_Add(str_White, i);

        // Part 0's object gets the combine Y offset of 3 through PosAddY, before its sprite is
        // refreshed.
        PosAddY(ts.tp.objs[i], _feces_Combine.combine_Position_Y);

        // Flowers use the parity-offset frame from Step and X, Y; roses refresh part 0 without a
        // step argument.
        if (Term__Feces__Combine__Flower(Id))
        {
            var Sprite__Step = Flower__Step(X, Y, Step);
            Sprite_Refresh(ref ts.tp.sprites[i], ts.tp.sprite_Names[i], Sprite__Step);
        }
        else Sprite_Refresh(ref ts.tp.sprites[i], ts.tp.sprite_Names[i]);

        // Moves i on to the feces base part; every call after this writes to that part.
        One(ref i);

        // The feces part gets its own name plus a kind suffix; for example, brown_B adds str_Brown
        // + str_B.
        ts._Set_Sprite_Name(_feces_Combine.sprite_Name, i);
        if (Term__Feces__Combine__Feces__Brown_B(Id)) ts._String_Add(str_Brown + str_B, i);
        else if (Term__Feces__Combine__Feces__Pink_B(Id)) ts._String_Add(str_Pink + str_B, i);
        else if (Term__Feces__Combine__Feces__Green_A(Id)) ts._String_Add(str_Green + str_A, i);

        Sprite_Refresh(ref ts.tp.sprites[i], ts.tp.sprite_Names[i]);

        // Only the current part i, the feces base, receives _Palette.white here; part 0 gets no
        // colour call in this method.
        ts._Sprite_Color(_Palette.white, i);
    }

    /// <summary>
    /// Mushroom ids are tested with Inside_Equal from the normal brown_B small id to the fleck
    /// black double id.
    /// </summary>
    public bool Term__Mushroom(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.mushroom.normal.brown_B.small,
            _Tile.id.nature._object.mushroom.fleck.black._double)) return true;
        return false;
    }
    /// <summary>
    /// Light mushrooms are tested with Inside_Equal from light yellow small to light blue double.
    /// The colour tests below each use one colour's small-to-double span.
    /// </summary>
    public bool Term__Mushroom__Light(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.mushroom.light.yellow.small,
            _Tile.id.nature._object.mushroom.light.blue._double)) return true;
        return false;
    }
    public bool Term__Mushroom__Light__Small(int Id)
    {
        if (Id == _Tile.id.nature._object.mushroom.light.yellow.small ||
            Id == _Tile.id.nature._object.mushroom.light.green.small ||
            Id == _Tile.id.nature._object.mushroom.light.blue.small) return true;
        return false;
    }
    /// <summary>
    /// Middle size includes both the middle and the double id of each light colour.
    /// </summary>
    public bool Term__Mushroom__Light__Middle(int Id)
    {
        if (Id == _Tile.id.nature._object.mushroom.light.yellow.middle ||
            Id == _Tile.id.nature._object.mushroom.light.yellow._double ||
            Id == _Tile.id.nature._object.mushroom.light.green.middle ||
            Id == _Tile.id.nature._object.mushroom.light.green._double ||
            Id == _Tile.id.nature._object.mushroom.light.blue.middle ||
            Id == _Tile.id.nature._object.mushroom.light.blue._double) return true;
        return false;
    }
    public bool Term__Mushroom__Light__Yellow(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.mushroom.light.yellow.small,
            _Tile.id.nature._object.mushroom.light.yellow._double)) return true;
        return false;
    }
    public bool Term__Mushroom__Light__Green(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.mushroom.light.green.small,
            _Tile.id.nature._object.mushroom.light.green._double)) return true;
        return false;
    }
    public bool Term__Mushroom__Light__Blue(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.mushroom.light.blue.small,
            _Tile.id.nature._object.mushroom.light.blue._double)) return true;
        return false;
    }

    /// <summary>
    /// Sets no sprite name; only light mushrooms pass the row light test to Active, and then frame
    /// 0 is drawn from what ts already holds.
    /// </summary>
    void Mushroom(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        if (Term__Mushroom__Light(Id))
            Active(ref Tiles[X, Y, Depth].effect,
                ts.effect.Term__Light__Tile_Effect(Y));

        //Should never refresh _Sprite_Color because of light effect
        ts._Sprite_Refresh(0);
    }

    public bool Term__Vine(int Id)
    {
        if (Id == _Tile.id.nature._object.vine) return true;
        return false;
    }
    /// <summary>
    /// Vine order matters. First the vertical container slot is set up, then the top and bottom
    /// neighbour flags are filled, and only then are the name and vertical direction applied and
    /// frame 0 drawn.
    /// </summary>
    void Vine(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Vertical();

        // The row above this tile, as ts.Y__Top computes it for this id.
        var _Y = ts.Y__Top(Y, Id);
        // Colliders and tiles at _Y are read only when the row is inside the world; otherwise the
        // y_Top flag is left as it was.
        if (mag.tile.Inside__World__Y(_Y)) {
            // The tile above counts as a joined top if it is the same vine, if its collider has a
            // solid bottom border, or if its bottom and top borders are both enabled and its top
            // allows passing through.
            if (
                Tiles[X, _Y, Depth].id == Id ||
                (mag.tile.Term__Collider__Border__Bottom__Solid(mag.tile.colliders[X, _Y])) ||
                (mag.tile.colliders[X, _Y][mag.tile._collider.border.bottom.enable] &&
                mag.tile.colliders[X, _Y][mag.tile._collider.border.top.enable] &&
                mag.tile.colliders[X, _Y][mag.tile._collider.border.top.through]))
            {
                True(ref ts.tp.term[ts.tp.y_Top]);
            }
        }
        
        // The bottom neighbour is handled by ts itself, after the top check.
        ts.Check_Same_Bottom(Tiles, Depth, X, Y, Id);

        ts._Set_Sprite_Name(_vine.sprite_Name);
        ts.name.Direction_Vertical();
        ts._Sprite_Refresh(0);
    }

    public bool Term__Seagrass(int Id)
    {
        if (Id == _Tile.id.nature._object.sea.seagrass.green) return true;
        return false;
    }
    /// <summary>
    /// Seagrass animates only over water. The back layer's depth is taken from the water blue_A
    /// tile definition, and the id at that depth is read from mag.tile.tiles rather than from the
    /// Tiles argument.
    /// </summary>
    void Seagrass(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts._Set_Sprite_Name(_seagrass.sprite_Name);

        var back_Depth = _Tile.tiles[_Tile.id.nature.element.water.blue_A].depth;
        var back_Id = mag.tile.tiles[X, Y, back_Depth].id;
        if (mag.tile_Sprite._nature_Element.Term__Water(back_Id))
        {
            // Over water, the tile's toggle state is set with One, vertical neighbours are
            // checked, and the frame follows the shared seagrass animation step.
            One(ref mag.tile.tiles[X, Y, Depth].toggle.state);
            ts.Same__Container__Slot__Check__Vertical(Tiles, Depth, X, Y, Id);
            ts.name.Direction_Vertical();
            ts._Sprite_Refresh(ts.animation.types[ts.animation._id.seagrass].step);
        }
        else
        {
            // Without water behind it, the toggle state is zeroed and str_Static is appended,
            // drawing frame 0.
            Zero(ref mag.tile.tiles[X, Y, Depth].toggle.state);
            ts._String_Add(str_Static);
            ts._Sprite_Refresh(0);
        }
    }

    /// <summary>
    /// Coral ids are tested with Inside_Equal between coral.pink and coral.blue_B.
    /// </summary>
    public bool Term__Coral(int Id)
    {
        if (Id.Inside_Equal(
            _Tile.id.nature._object.sea.coral.pink,
            _Tile.id.nature._object.sea.coral.blue_B)) return true;
        return false;
    }
    /// <summary>
    /// Six coral ids can emit light. Green includes both green_B and greenblue, and blue includes
    /// blue_A and blue_B.
    /// </summary>
    public bool Term__Coral__Light(int Id)
    {
        if (Id == _Tile.id.nature._object.sea.coral.white ||
            Id == _Tile.id.nature._object.sea.coral.yellow ||
            Id == _Tile.id.nature._object.sea.coral.green_B ||
            Id == _Tile.id.nature._object.sea.coral.greenblue ||
            Id == _Tile.id.nature._object.sea.coral.blue_A ||
            Id == _Tile.id.nature._object.sea.coral.blue_B) return true;
        return false;
    }
    public bool Term__Coral__Light__White(int Id)
    {
        if (Id == _Tile.id.nature._object.sea.coral.white) return true;
        return false;
    }
    public bool Term__Coral__Light__Yellow(int Id)
    {
        if (Id == _Tile.id.nature._object.sea.coral.yellow) return true;
        return false;
    }
    public bool Term__Coral__Light__Green(int Id)
    {
        if (Id == _Tile.id.nature._object.sea.coral.green_B ||
            Id == _Tile.id.nature._object.sea.coral.greenblue) return true;
        return false;
    }
    public bool Term__Coral__Light__Blue(int Id)
    {
        if (Id == _Tile.id.nature._object.sea.coral.blue_A ||
            Id == _Tile.id.nature._object.sea.coral.blue_B) return true;
        return false;
    }

    /// <summary>
    /// Every coral passes its effect field to Active; the result of Term__Coral__Effect__Light
    /// decides the value passed.
    /// </summary>
    void Coral(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        Active(ref Tiles[X, Y, Depth].effect, 
            Term__Coral__Effect__Light(Tiles, X, Y, Id));

        //Should never refresh _Sprite_Color because of light effect
        ts._Sprite_Refresh(0);
    }
    /// <summary>
    /// Non-light corals always give false. A light coral gives true when the row light test passes.
    /// Failing that, it gives true when the tile in Tiles at the water back depth is water or lava.
    /// Example: a white coral on a row that fails the light test, with water behind it, gives true.
    /// </summary>
    bool Term__Coral__Effect__Light(Tile__Manager.Tile[,,] Tiles, int X, int Y, int Id)
    {
        if (Term__Coral__Light(Id))
        {
            if (ts.effect.Term__Light__Tile_Effect(Y)) return true;
            var back__Depth = _Tile.tiles[_Tile.id.nature.element.water.blue_A].depth;
            var back__Id = Tiles[X, Y, back__Depth].id;
            if (ts._nature_Element.Term__Water(back__Id) ||
                ts._nature_Element.Term__Lava(back__Id)) return true;
        }
        return false;
    }
}
