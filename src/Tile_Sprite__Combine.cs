/*
 * Holds the fixed sprite name strings for combined flower and rose tiles, one readonly field in
 * each nested class, reached through a public instance field.
 */
#region _

public class Tile_Sprite__Combine : MyBehaviour {

    #region ----- Define / Variable -----

    public _Flower _flower = new _Flower();

    public _Rose   _rose   = new _Rose();

    #endregion

    #region ----- _ -----

    public class _Flower {

        #region ----- Define / Variable -----

        public readonly string sprite_Name = "Tile_Combine_Flower";

        #endregion

    }

    public class _Rose {

        #region ----- Define / Variable -----

        public readonly string sprite_Name = "Tile_Combine_Rose";

        #endregion

    }
    #endregion

}

#endregion
