/*
 * Chooses and colours the sprites of a workshop tile from its id. _Set tests the id against each
 * item group in a fixed order and hands it to that item's builder, or falls back to
 * ts._Sprite_Refresh(0, 0) when no group matches. Each builder sets up sprite names through the
 * shared Tile_Sprite__Manager ts, using a base name from the nested name classes, then appends
 * suffixes, refreshes the sprites and picks colours by exact id. Ladders A, B and C and the light
 * fire have two entry points: a grid path that also takes the tile array and position, and a Slot
 * variant that builds the same look from the id alone.
 */
using UnityEngine;
public class Tile_Sprite__Workshop : MyBehaviour
{
    #region Set
    public Manager mag;

    /// <summary>
    /// Sprite manager whose tp state (sprite names, sprites, flags) every builder below writes
    /// into, so it must be assigned before _Set or any Slot method runs.
    /// </summary>
    public Tile_Sprite__Manager ts;
    /// <summary>
    /// Name holders: each instance carries the base sprite name or names its builder passes to ts.
    /// </summary>
    public _Ladder _ladder = new _Ladder();
    public _Case _case = new _Case();
    public _Hogshead _hogshead = new _Hogshead();
    public _Gasoline_Drum _gasoline_Drum = new _Gasoline_Drum();
    public _Pot _pot = new _Pot();
    public _Light_Fire _light_Fire = new _Light_Fire();
    #endregion
    #region _Base
    public void _Set(Tile__Manager.Tile[,,] Tiles,
        int Depth,
        int X, int Y,
        int I, int J,
        int Id)
    {
        if (Term__Ladder__A(Id))
        {
            Ladder__A(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Ladder__B(Id))
        {
            Ladder__B(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Ladder__C(Id))
        {
            Ladder__C(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Ladder__Broken(Id))
        {
            Ladder__Broken(Id);
        }
        else if (Term__Case(Id))
        {
            Case(Id);
        }
        else if (Term__Hogshead(Id))
        {
            Hogshead(Id);
        }
        else if (Term__Gasoline_Drum(Id))
        {
            Gasoline_Drum(Id);
        }
        else if (Term__Pot(Id))
        {
            Pot(Id);
        }
        else if (Term__Light_Fire(Id))
        {
            Light_Fire(Tiles, Depth, X, Y, I, J, Id);
        }
        else
        {
            ts._Sprite_Refresh(0, 0);
        }
    }
    #endregion
    #region Ladder
    /// <summary>
    /// True for any of the four ladder shapes; built from the same per-shape tests that _Set uses.
    /// </summary>
    private bool Term__Ladder(int Id)
    {
        if (Term__Ladder__A(Id) || Term__Ladder__B(Id) || Term__Ladder__C(Id) || Term__Ladder__Broken(Id))
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// Shape test shared by A, B and C: Inside_Equal is given the brown_B and grey ids of that
    /// shape as its two bounds.
    /// </summary>
    private bool Term__Ladder_(int Id, _Tile.Id.Workshop.Ladder_ Ladder)
    {
        if (MyExtension.Inside_Equal(Id,
            Ladder.brown_B, Ladder.grey))
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// Exact-match colour test across all four shapes, unlike the bounded shape tests.
    /// </summary>
    private bool Term__Ladder__Color__Brown_B(int Id)
    {
        if (Id == _Tile.id.workshop.ladder.a.brown_B
            || Id == _Tile.id.workshop.ladder.b.brown_B
            || Id == _Tile.id.workshop.ladder.c.brown_B
            || Id == _Tile.id.workshop.ladder.broken.brown_B)
        {
            return true;
        }

        return false;
    }
    public bool Term__Ladder__Color__Grey(int Id)
    {
        if (Id == _Tile.id.workshop.ladder.a.grey
            || Id == _Tile.id.workshop.ladder.b.grey
            || Id == _Tile.id.workshop.ladder.c.grey
            || Id == _Tile.id.workshop.ladder.broken.grey)
        {
            return true;
        }

        return false;
    }
    public bool Term__Ladder__A(int Id)
    {
        if (Term__Ladder_(Id, _Tile.id.workshop.ladder.a))
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// Grid path: ts runs its container-slot check against the tile array at (X, Y, Depth) with
    /// this id before the shared setter builds the sprites.
    /// </summary>
    private void Ladder__A(Tile__Manager.Tile[,,] Tiles,
        int Depth,
        int X, int Y,
        int I, int J,
        int Id)
    {
        ts.Same__Container__Slot__Check__Omni(Tiles, Depth, X, Y, Id);
        Ladder__A__Set(Id);
    }
    /// <summary>
    /// Slot path: same look without grid data, using ts's container-slot call that takes no
    /// position.
    /// </summary>
    public void Ladder__A__Slot(int Id)
    {
        ts.Same__Container__Slot__Omni();
        Ladder__A__Set(Id);
    }
    /// <summary>
    /// Two sprites named from Tile_Ladder plus the A suffix, with false as the last reset argument
    /// where B and C pass true. The next suffix follows ts.tp.term[ts.tp.y_Top]: false appends Top,
    /// true appends Bottom. The depth setup and Directions_Horizontal then act on the name set,
    /// unlike B and C, which touch only name 0.
    /// </summary>
    private void Ladder__A__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _ladder.sprite_Name.standard + str_A, false);
        if (ts.tp.term[ts.tp.y_Top] == false)
        {
            ts._Strings_Add(str_Top, 0);
        }
        else
        {
            ts._Strings_Add(str_Bottom, 0);
        }
        ts.Sprite_Multi_Depth(2);
        ts.name.Directions_Horizontal();
        ts._Sprites_Refresh(0);

        // Colours are chosen by exact id, two colours to match the sprite count of 2; an id inside
        // the shape's bounds that is neither brown_B nor grey gets no colour call.
        if (Id == _Tile.id.workshop.ladder.a.brown_B)
        {
            ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_75, 0);
        }
        else if (Id == _Tile.id.workshop.ladder.a.grey)
        {
            ts._Sprite_Color(_Palette._grey._60, _Palette._grey._40, 0);
        }
    }
    public bool Term__Ladder__B(int Id)
    {
        if (Term__Ladder_(Id, _Tile.id.workshop.ladder.b))
        {
            return true;
        }

        return false;
    }
    private void Ladder__B(Tile__Manager.Tile[,,] Tiles,
        int Depth,
        int X, int Y,
        int I, int J,
        int Id)
    {
        ts.Same__Container__Slot__Check__Omni(Tiles, Depth, X, Y, Id);
        Ladder__B__Set(Id);
    }
    public void Ladder__B__Slot(int Id)
    {
        ts.Same__Container__Slot__Omni();
        Ladder__B__Set(Id);
    }
    /// <summary>
    /// Unlike A, there is no Top or Bottom suffix and no depth step: only sprite name 0 gets the
    /// horizontal direction suffix before the refresh at frame 0.
    /// </summary>
    private void Ladder__B__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _ladder.sprite_Name.standard + str_B, true);
        ts.name.Direction_Horizontal(ref ts.tp.sprite_Names[0]);
        ts._Sprites_Refresh(0);

        if (Id == _Tile.id.workshop.ladder.b.brown_B)
        {
            ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_75, 0);
        }
        else if (Id == _Tile.id.workshop.ladder.b.grey)
        {
            ts._Sprite_Color(_Palette._grey._60, _Palette._grey._40, 0);
        }
    }

    public bool Term__Ladder__C(int Id)
    {
        if (Term__Ladder_(Id, _Tile.id.workshop.ladder.c))
        {
            return true;
        }

        return false;
    }
    private void Ladder__C(Tile__Manager.Tile[,,] Tiles,
        int Depth,
        int X, int Y,
        int I, int J,
        int Id)
    {
        ts.Same__Container__Slot__Check__Omni(Tiles, Depth, X, Y, Id);
        Ladder__C__Set(Id);
    }
    public void Ladder__C__Slot(int Id)
    {
        ts.Same__Container__Slot__Omni();
        Ladder__C__Set(Id);
    }
    /// <summary>
    /// Same recipe as B with the C suffix; the brown_B and grey colour pairs are the same as every
    /// other ladder shape's.
    /// </summary>
    private void Ladder__C__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _ladder.sprite_Name.standard + str_C, true);
        ts.name.Direction_Horizontal(ref ts.tp.sprite_Names[0]);
        ts._Sprites_Refresh(0);

        if (Id == _Tile.id.workshop.ladder.c.brown_B)
        {
            ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_75, 0);
        }
        else if (Id == _Tile.id.workshop.ladder.c.grey)
        {
            ts._Sprite_Color(_Palette._grey._60, _Palette._grey._40, 0);
        }
    }
    /// <summary>
    /// Broken ladders are tested against their own brown_B and grey bounds and have no grid or slot
    /// variant.
    /// </summary>
    public bool Term__Ladder__Broken(int Id)
    {
        if (MyExtension.Inside_Equal(Id,
            _Tile.id.workshop.ladder.broken.brown_B, _Tile.id.workshop.ladder.broken.grey))
        {
            return true;
        }

        return false;
    }
    public void Ladder__Broken(int Id)
    {
        // Uses Sprite_Multi rather than Tile_Reset_Multi, and nothing is appended to the broken
        // base name here before colouring.
        ts.Sprite_Multi(Id, 2, _ladder.sprite_Name.broken, 0);

        if (Id == _Tile.id.workshop.ladder.broken.brown_B)
        {
            ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_75, 0);
        }
        else if (Id == _Tile.id.workshop.ladder.broken.grey)
        {
            ts._Sprite_Color(_Palette._grey._60, _Palette._grey._40, 0);
        }
    }
    #endregion
    #region Case
    /// <summary>
    /// Bounds run from brown_B.vertical to grey.horizontal, spanning both colours and both
    /// orientations.
    /// </summary>
    public bool Term__Case(int Id)
    {
        if (MyExtension.Inside_Equal(Id,
            _Tile.id.workshop.case_.brown_B.vertical, _Tile.id.workshop.case_.grey.horizontal))
        {
            return true;
        }

        return false;
    }
    private bool Term__Case__Type__Vertical(int Id)
    {
        if (Id == _Tile.id.workshop.case_.brown_B.vertical
            || Id == _Tile.id.workshop.case_.grey.vertical)
        {
            return true;
        }

        return false;
    }
    private bool Term__Case__Type__Horizontal(int Id)
    {
        if (Id == _Tile.id.workshop.case_.brown_B.horizontal
            || Id == _Tile.id.workshop.case_.grey.horizontal)
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// True when Id is either orientation of the given colour group.
    /// </summary>
    private bool Term__Case__Color(int Id, _Tile.Id.Workshop.Case__ Case)
    {
        if (Id == Case.vertical || Id == Case.horizontal)
        {
            return true;
        }

        return false;
    }
    private bool Term__Case__Color__Brown_B(int Id)
    {
        if (Term__Case__Color(Id, _Tile.id.workshop.case_.brown_B))
        {
            return true;
        }

        return false;
    }
    public bool Term__Case__Color__Grey(int Id)
    {
        if (Term__Case__Color(Id, _Tile.id.workshop.case_.grey))
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// Builds two sprites from Tile_Case, then adds a Vertical or Horizontal suffix by exact id; an
    /// id matching neither orientation is refreshed without an orientation suffix.
    /// </summary>
    public void Case(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _case.sprite_Name, true);
        if (Term__Case__Type__Vertical(Id))
        {
            ts._String_Add(str_Vertical, 0);
        }
        else if (Term__Case__Type__Horizontal(Id))
        {
            ts._String_Add(str_Horizontal, 0);
        }
        ts._Sprites_Refresh(0);

        // Colour depends only on the colour group, so the vertical and horizontal cases of one
        // colour share a pair.
        if (Term__Case__Color__Brown_B(Id))
        {
            ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_75, 0);
        }
        else if (Term__Case__Color__Grey(Id))
        {
            // Grey cases use a darker pair (70/50) than grey ladders (60/40).
            ts._Sprite_Color(_Palette._grey._70, _Palette._grey._50, 0);
        }
    }
    #endregion
    #region Hogshead
    /// <summary>
    /// Hogshead ids are bounded by brown_B.brown_B_Light and red.
    /// </summary>
    public bool Term__Hogshead(int Id)
    {
        if (MyExtension.Inside_Equal(Id,
            _Tile.id.workshop.hogshead.brown_B.brown_B_Light, _Tile.id.workshop.hogshead.red))
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// Four sprites: the reset gets false, then each name gets its parts in a fixed order, standard
    /// back, standard front, line back, line front. Every colour call below passes four colours, as
    /// many as there are names.
    /// </summary>
    public void Hogshead(int Id)
    {
        ts.Tile_Reset_Multi(Id, 4, _hogshead.sprite_Name, false);
        // i walks the four name slots; after the last add it is 4 and is not read again.
        int i = 0;
        String_Add(ref ts.tp.sprite_Names[i], str_Standard + str_Back, 0); i++;
        String_Add(ref ts.tp.sprite_Names[i], str_Standard + str_Front, 0); i++;
        String_Add(ref ts.tp.sprite_Names[i], str_Line + str_Back, 0); i++;
        String_Add(ref ts.tp.sprite_Names[i], str_Line + str_Front, 0); i++;
        ts._Sprites_Refresh(0);

        // The first pair follows the family: every brown_B id uses _2_75/_1_75 and every brown_A
        // id uses _3/_2. The second pair picks the variant, e.g. brown_B_Dark gives _4_25/_3_25
        // where brown_B_Light gives _1_75/_1.
        if (Id == _Tile.id.workshop.hogshead.brown_B.brown_B_Light)
        {
            ts._Sprite_Color(
                _Palette._brown.b._2_75, _Palette._brown.b._1_75, _Palette._brown.b._1_75, _Palette._brown.b._1,
                0);
        }
        else if (Id == _Tile.id.workshop.hogshead.brown_B.brown_B_Dark)
        {
            ts._Sprite_Color(
                _Palette._brown.b._2_75, _Palette._brown.b._1_75, _Palette._brown.b._4_25, _Palette._brown.b._3_25,
                0);
        }
        else if (Id == _Tile.id.workshop.hogshead.brown_B.black)
        {
            ts._Sprite_Color(
                _Palette._brown.b._2_75, _Palette._brown.b._1_75, _Palette._grey._85, _Palette._grey._75,
                0);
        }
        else if (Id == _Tile.id.workshop.hogshead.brown_B.grey)
        {
            ts._Sprite_Color(
                _Palette._brown.b._2_75, _Palette._brown.b._1_75, _Palette._grey._50, _Palette._grey._30,
                0);
        }
        else if (Id == _Tile.id.workshop.hogshead.brown_A.brown_A)
        {
            ts._Sprite_Color(
                _Palette._brown.a._3, _Palette._brown.a._2, _Palette._brown.a._2, _Palette._brown.a._1,
                0);
        }
        else if (Id == _Tile.id.workshop.hogshead.brown_A.black)
        {
            ts._Sprite_Color(
                _Palette._brown.a._3, _Palette._brown.a._2, _Palette._grey._85, _Palette._grey._75,
                0);
        }
        else if (Id == _Tile.id.workshop.hogshead.brown_A.grey)
        {
            ts._Sprite_Color(
                _Palette._brown.a._3, _Palette._brown.a._2, _Palette._grey._50, _Palette._grey._30,
                0);
        }
        else if (Id == _Tile.id.workshop.hogshead.red)
        {
            // Red belongs to neither brown family and takes red shades for all four colours.
            ts._Sprite_Color(
                _Palette._red._2_75, _Palette._red._2, _Palette._red._4_25, _Palette._red._3,
                0);
        }
    }
    #endregion
    #region Gasoline_Drum
    /// <summary>
    /// Drum ids are bounded by red and white; the colour chain below checks ten ids exactly.
    /// </summary>
    public bool Term__Gasoline_Drum(int Id)
    {
        if (MyExtension.Inside_Equal(Id,
            _Tile.id.workshop.gasoline_Drum.red, _Tile.id.workshop.gasoline_Drum.white))
        {
            return true;
        }

        return false;
    }
    public void Gasoline_Drum(int Id)
    {
        // Two sprites from the single drum name at frame 0, then one colour pair chosen by id.
        ts.Sprite_Multi(Id, 2, _gasoline_Drum.sprite_Name, 0);

        if (Id == _Tile.id.workshop.gasoline_Drum.red)
        {
            ts._Sprite_Color(_Palette._red._2_75, _Palette._red._2, 0);
        }
        else if (Id == _Tile.id.workshop.gasoline_Drum.orange_A)
        {
            ts._Sprite_Color(_Palette._orange.a._3, _Palette._orange.a._2, 0);
        }
        else if (Id == _Tile.id.workshop.gasoline_Drum.orange_B)
        {
            ts._Sprite_Color(_Palette._orange.b._3, _Palette._orange.b._2, 0);
        }
        else if (Id == _Tile.id.workshop.gasoline_Drum.green_B)
        {
            ts._Sprite_Color(_Palette._green.b._4, _Palette._green.b._3, 0);
        }
        else if (Id == _Tile.id.workshop.gasoline_Drum.blue_B)
        {
            ts._Sprite_Color(_Palette._blue.b._3, _Palette._blue.b._2, 0);
        }
        else if (Id == _Tile.id.workshop.gasoline_Drum.purple_B)
        {
            ts._Sprite_Color(_Palette._purple.b._2_5, _Palette._purple.b._1_5, 0);
        }
        else if (Id == _Tile.id.workshop.gasoline_Drum.pink_B)
        {
            ts._Sprite_Color(_Palette._pink.b._2_25, _Palette._pink.b._1_25, 0);
        }
        else if (Id == _Tile.id.workshop.gasoline_Drum.brown_B)
        {
            ts._Sprite_Color(_Palette._brown.b._4, _Palette._brown.b._3, 0);
        }
        else if (Id == _Tile.id.workshop.gasoline_Drum.black)
        {
            ts._Sprite_Color(_Palette._grey._85, _Palette._grey._75, 0);
        }
        else if (Id == _Tile.id.workshop.gasoline_Drum.white)
        {
            // Like every variant, the second colour is the lighter one.
            ts._Sprite_Color(_Palette._grey._30, _Palette.white, 0);
        }
    }
    #endregion
    #region Pot
    /// <summary>
    /// Pot ids are bounded by brown_2 and grey_30, and each has its own colour pair.
    /// </summary>
    public bool Term__Pot(int Id)
    {
        if (MyExtension.Inside_Equal(Id,
            _Tile.id.workshop.pot.brown_2, _Tile.id.workshop.pot.grey_30))
        {
            return true;
        }

        return false;
    }
    public void Pot(int Id)
    {
        ts.Sprite_Multi(Id, 2, _pot.sprite_Name, 0);

        if (Id == _Tile.id.workshop.pot.brown_2)
        {
            ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_5, 0);
        }
        else if (Id == _Tile.id.workshop.pot.grey_30)
        {
            ts._Sprite_Color(_Palette._grey._50, _Palette._grey._15, 0);
        }
    }
    #endregion
    #region Light_Fire
    /// <summary>
    /// Bounds run from brown_B_Light__Yellow to grey__Blue.
    /// </summary>
    public bool Term__Light_Fire(int Id)
    {
        if (MyExtension.Inside_Equal(Id,
            _Tile.id.workshop.light_Fire.brown_B_Light__Yellow, _Tile.id.workshop.light_Fire.grey__Blue))
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// Groups the two brown light-fire ids, which are the ones Light_Fire__Set pairs with the
    /// yellow fire id.
    /// </summary>
    public bool Term__Light_Fire__Light__Yellow(int Id)
    {
        if (Id == _Tile.id.workshop.light_Fire.brown_B_Light__Yellow
            || Id == _Tile.id.workshop.light_Fire.brown_B_Dark__Yellow)
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// Only grey__Blue is paired with the blue fire id in Light_Fire__Set.
    /// </summary>
    public bool Term__Light_Fire__Light__Blue(int Id)
    {
        if (Id == _Tile.id.workshop.light_Fire.grey__Blue)
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// Grid path: the effect flag of Tiles[X, Y, Depth] (indexed X, Y, Depth, not in parameter
    /// order) is set from ts.effect's light test for row Y. The step comes from the fire entry of
    /// ts.animation's types.
    /// </summary>
    private void Light_Fire(Tile__Manager.Tile[,,] Tiles,
        int Depth,
        int X, int Y,
        int I, int J,
        int Id)
    {
        Active(ref Tiles[X, Y, Depth].effect, ts.effect.Term__Light__Tile_Effect(Y));
        Light_Fire__Set(Id, ts.animation.types[ts.animation._id.fire].step);
    }
    /// <summary>
    /// Slot path: no grid effect, and the step is fixed at 1, so a slot always gets the first
    /// colour pair.
    /// </summary>
    public void Light_Fire__Slot(int Id)
    {
        Light_Fire__Set(Id, 1);
    }
    /// <summary>
    /// Tile_Reset_Multi gets an empty name because all four names are written right after it:
    /// standard back, standard front, fire back, fire front. Zero resets i so the same indices are
    /// refreshed: the two standard sprites at frame 0 and the two fire sprites at Step.
    /// </summary>
    private void Light_Fire__Set(int Id, int Step)
    {
        ts.Tile_Reset_Multi(Id, 4, string.Empty, false);
        int i = 0;
        Set(ref ts.tp.sprite_Names[i], _light_Fire.sprite_Name.standard + str_Back); i++;
        Set(ref ts.tp.sprite_Names[i], _light_Fire.sprite_Name.standard + str_Front); i++;
        Set(ref ts.tp.sprite_Names[i], _light_Fire.sprite_Name.fire + str_Back); i++;
        Set(ref ts.tp.sprite_Names[i], _light_Fire.sprite_Name.fire + str_Front); i++;
        Zero(ref i);
        Sprite_Refresh(ref ts.tp.sprites[i], ts.tp.sprite_Names[i], 0); i++;
        Sprite_Refresh(ref ts.tp.sprites[i], ts.tp.sprite_Names[i], 0); i++;
        Sprite_Refresh(ref ts.tp.sprites[i], ts.tp.sprite_Names[i], Step); i++;
        Sprite_Refresh(ref ts.tp.sprites[i], ts.tp.sprite_Names[i], Step); i++;

        // The bodies are empty because Light_Fire__Set__Color does the work and returns true on a
        // match, which ends the chain; e.g. brown_B_Dark__Yellow fails the first call and is
        // coloured by the second.
        if (Light_Fire__Set__Color(Id, Step, _Tile.id.workshop.light_Fire.brown_B_Light__Yellow, ts._nature_Element._fire.id.yellow,
            _Palette._brown.b._2, _Palette._brown.b._1, _Palette._brown.b._2_25, _Palette._brown.b._1_25))
        {

        }
        else if (Light_Fire__Set__Color(Id, Step, _Tile.id.workshop.light_Fire.brown_B_Dark__Yellow, ts._nature_Element._fire.id.yellow,
            _Palette._brown.b._3, _Palette._brown.b._2, _Palette._brown.b._3_25, _Palette._brown.b._2_25))
        {

        }
        else if (Light_Fire__Set__Color(Id, Step, _Tile.id.workshop.light_Fire.grey__Blue, ts._nature_Element._fire.id.blue,
            _Palette._grey._50, _Palette._grey._30, _Palette._grey._55, _Palette._grey._35))
        {

        }
    }
    /// <summary>
    /// Only acts when Id equals Id_Light_Fire. Step 1 selects the first colour pair and any other
    /// step the second, then the fire colours are set through ts._nature_Element with Id_Fire, and
    /// true is returned. E.g. brown_B_Light__Yellow at step 1 gets _brown.b._2/_1 and at step 2
    /// gets _2_25/_1_25.
    /// </summary>
    private bool Light_Fire__Set__Color(int Id, int Step, int Id_Light_Fire, int Id_Fire,
        Color Color_Step_1_1, Color Color_Step_1_2, Color Color_Step_2_1, Color Color_Step_2_2)
    {
        if (Id == Id_Light_Fire)
        {
            if (Step == 1)
            {
                ts._Sprite_Color(Color_Step_1_1, Color_Step_1_2, 0);

            }
            else
            {
                ts._Sprite_Color(Color_Step_2_1, Color_Step_2_2, 0);
            }
            ts._nature_Element.Fire__Color(Step, Id_Fire, 2);
            return true;
        }

        return false;
    }
    #endregion
    #region Class
    /// <summary>
    /// Ladder base names: shapes A, B and C append suffixes to standard, while broken is passed to
    /// Sprite_Multi with nothing added here.
    /// </summary>
    public class _Ladder
    {
        public Sprite_Name sprite_Name = new Sprite_Name();
        public class Sprite_Name
        {
            public readonly string standard = "Tile_Ladder";
            public readonly string broken = "Tile_Ladder_Broken";
        }
    }
    public class _Case
    {
        public readonly string sprite_Name = "Tile_Case";
    }
    public class _Hogshead
    {
        public readonly string sprite_Name = "Tile_Hogshead";
    }
    public class _Gasoline_Drum
    {
        public readonly string sprite_Name = "Tile_Gasoline_Drum";
    }
    public class _Pot
    {
        public readonly string sprite_Name = "Tile_Pot";
    }
    /// <summary>
    /// Light-fire base names; Light_Fire__Set appends back and front to each to form its four
    /// sprite names.
    /// </summary>
    public class _Light_Fire
    {
        public Sprite_Name sprite_Name = new Sprite_Name();
        public class Sprite_Name
        {
            public readonly string standard = "Tile_Light_Fire_Standard";
            public readonly string fire = "Tile_Light_Fire_Fire";
        }
    }
    #endregion
}
