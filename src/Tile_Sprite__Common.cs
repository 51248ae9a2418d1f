/*
 * Tests whether a tile id equals any colour field of a flower or rose id set, and Term__Flowers
 * calls the other two methods to check three flower sets and the rose set together.
 */
#region _

public class Tile_Sprite__Common : MyBehaviour {

    #region ----- Main -----

    #region _

    public bool Term__Flower(int Id, _Tile.Id.Nature.Object.Flower_ Flower) {
        if (Id == Flower.yellow || Id == Flower.white || Id == Flower.red || Id == Flower.green || Id == Flower.blue) {
            return true;
        }

        return false;
    }

    public bool Term__Rose(int Id, _Tile.Id.Nature.Object.Rose_ Rose) {
        if (Id == Rose.red || Id == Rose.pink || Id == Rose.yellow || Id == Rose.white) {
            return true;
        }

        return false;
    }

    public bool Term__Flowers(int Id, _Tile.Id.Nature.Object.Flowers_ Flowers) {
        // The checks stop at the first set that matches, which leaves the result unchanged; an id
        // found in no set returns false.
        if (Term__Flower(Id, Flowers.single) || Term__Flower(Id, Flowers.step_1) || Term__Flower(Id, Flowers.step_2) || Term__Rose(Id, Flowers.rose)) {
            return true;
        }

        return false;
    }
    #endregion

    #endregion
}

#endregion
