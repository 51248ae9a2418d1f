/*
 * Decides which footstep sound group a tile id belongs to, with one boolean method per sound. Each
 * method is true when any of its listed checks through ts, or a direct id test, accepts the id.
 * The methods are independent of each other, so nothing here stops an id from satisfying more than
 * one group.
 */
using UnityEngine;

#region _

public class Tile_Sprite__Term : MyBehaviour {

    #region ----- Define / Variable -----

    #region _

    public Manager mag;

    public Tile_Sprite__Manager ts;

    #endregion

    #endregion

    #region ----- Etc -----

    public bool Term__Footstep__Sound__Grass(int Id) {
        // Light grass, dark grass and stone land all share the grass sound.
        if (ts._nature_Element._land._term.Grass__Light(Id) || ts._nature_Element._land._term.Grass__Dark(Id) || ts._nature_Element._land._term.Stone(Id)) {
            return true;
        }

        return false;
    }

    public bool Term__Footstep__Sound__Leaf(int Id) {
        // Tree tiles and straw blocks both count as leaf.
        if (ts._nature_Element._tree.Term(Id) || ts._village.Term__Straw_Block(Id)) {
            return true;
        }

        return false;
    }

    public bool Term__Footstep__Sound__Stone(int Id) {
        if (ts._nature_Element._land._term.Volcano(Id) || ts._village.Term__Brick__Standard(Id) || ts._park.Term__Column(Id) || ts._japanese_Frame.Term__Brick_Base(Id) ||
            ts._japanese_Frame.Term__Roof__Tile__Standard(Id) || ts._japanese_Frame.Term__Torii__Foot(Id)) {
            return true;
        }

        return false;
    }

    public bool Term__Footstep__Sound__Beach(int Id) {
        if (ts._nature_Element._land._term.Desert(Id)) {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Always false, so no id maps to sand here, and desert tiles are matched under Beach instead.
    /// </summary>
    public bool Term__Footstep__Sound__Sand(int Id) {
        return false;
    }

    public bool Term__Footstep__Sound__Snow(int Id) {
        if (ts._nature_Element._land._term.Snow(Id)) {
            return true;
        }

        return false;
    }

    public bool Term__Footstep__Sound__Plank(int Id) {
        if (ts._home_Other.Term__Platform__Sound__Plank(Id) || ts._japanese_Frame.Term__Roof__Bamboo(Id)) {
            return true;
        }

        return false;
    }

    public bool Term__Footstep__Sound__Iron(int Id) {
        // The vent is matched by a direct id comparison rather than through a ts group check.
        if (ts._village.Term__Fence__Color__Grey(Id) || ts._home_Door.Term__Door__Sound__Iron(Id) || ts._street.Term__Railing(Id) || ts._workshop.Term__Ladder__Color__Grey(Id) || ts._workshop.Term__Case__Color__Grey(Id) || ts._workshop.Term__Gasoline_Drum(Id) || Id == _Tile.id.factory.vent) {
            return true;
        }

        return false;
    }

    public bool Term__Footstep__Sound__Linoleum(int Id) {
        // Matches any id whose slot type is home frame according to _Tile.Term_Slot_Type_All.
        if (_Tile.Term_Slot_Type_All(Id, _Tile.slot_Type.home.frame)) {
            return true;
        }

        return false;
    }

    public bool Term__Footstep__Sound__Pave(int Id) {
        // Furniture from several groups counts as pave, and among chairs and beds only the
        // front-facing checks are included.
        if (ts._home_Furniture_A.Term__Table(Id) || ts._home_Furniture_A.Term__Chair__Standard__Direction__Front(Id) || ts._home_Furniture_B.Term__Bed__Front(Id) || ts._home_Furniture_B.Term__Cabinet(Id) || ts._home_Furniture_B.Term__Bookcase(Id) || ts._home_Furniture_B.Term__Armoire(Id) || ts._home_Kitchen.Term__Cupboard(Id) || ts._home_Toilet.Term__Cupboard(Id) || ts._home_Other.Term__Platform__Materiel__Iron(Id) || ts._park.Term__Bench__Standard(Id) || ts._park.Term__Bin(Id) || ts._park._playground.Term(Id) || ts._school.Term__Table(Id) || ts._school.Term__Chair__Direction__Front(Id) || ts._restaurant.Term__Table(Id)) {
            return true;
        }

        return false;
    }

    #endregion
}

#endregion
