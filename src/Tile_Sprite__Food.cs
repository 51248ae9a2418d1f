/*
 * Chooses the sprite for a food tile: the pink birthday cake is built from its fixed base name
 * plus a fire animation step, while any other id takes its sprite name from the shared _Tile.tiles
 * table.
 */
using UnityEngine;

public class Tile_Sprite__Food : MyBehaviour {
    public Manager                 mag;
    public Tile_Sprite__Manager    ts;
    public _Cake_Birthday _cake_Birthday = new _Cake_Birthday();

    public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        if (Term__Cake__Birthday(Id)) {
            Cake__Birthday(Tiles, Depth, X, Y, I, J, Id);
        }
        else {
            ts._Sprite_Refresh(_Tile.tiles[Id].sprite_Name);
        }
    }
    public bool Term__Cake__Birthday(int Id) {
        if (Id == _Tile.id.food.cake.birthday.pink) return true;
        else                                        return false;
    }
    void Cake__Birthday(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        ts._Set_Sprite_Name(_cake_Birthday.sprite_Name);
        // Passes the current step of the fire animation type so the cake sprite follows that
        // animation.
        ts._Sprite_Refresh(ts.animation.types[ts.animation._id.fire].step);
    }

    public class _Cake_Birthday {
        public readonly string sprite_Name = "Tile_Cake_Birthday_Pink";
    }
}
