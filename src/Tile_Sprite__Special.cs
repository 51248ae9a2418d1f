/*
 * Builds four layered portal door sprites for the two door colors. On a tile they follow the
 * shared portal door animation step, and in a slot preview they use step 1. Portal_Door_Set resets
 * the sprites, names them back, middle, front and door in that order, refreshes them and then
 * colors them.
 */
using UnityEngine;


public class Tile_Sprite__Special : MyBehaviour
{
    public Manager mag;
    public Tile_Sprite__Manager ts;


    public class _Portal_Door
    {
        public readonly string sprite_Name = "Tile_Portal_Door";
    } public _Portal_Door _portal_Door = new _Portal_Door();


    public void _Set(
        Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J,
        int Id)
    {
        if (Term_Portal_Door(Id))
        {
            Portal_Door(Tiles, Depth, X, Y, I, J, Id);
        }
        else
        {
            ts._Sprite_Refresh(0);
        }
    }
    

    public bool Term_Portal_Door(int Id)
    {
        if (Id == _Tile.id.special.portal_Door.blue || Id == _Tile.id.special.portal_Door.green) {return true;}
        return false;
    }
    public void Portal_Door(
        Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J,
        int Id)
    {
        // Tiles take the frame from the shared animation step, so every portal door tile uses the
        // same step value.
        Portal_Door_Set(Id, ts.animation.types[ts.animation._id.portal_Door].step);
    }
    public void Portal_Door_Slot(int Id)
    {
        Portal_Door_Set(Id, 1);
    }
    void Portal_Door_Set(int Id, int Step)
    {
        ts.Tile_Reset_Multi(Id, 4, _portal_Door.sprite_Name, false);


        int i = 0;
        ts._String_Add(str_Back, i); i++;
        ts._String_Add(str_Middle, i); i++;
        ts._String_Add(str_Front, i); i++;
        ts._String_Add(str_Door, i); i++;

        
        Zero(ref i);
        // Only the middle and front layers follow Step; the back and door layers stay on frame 0.
        ts._Sprite_Refresh(0, i); i++;
        ts._Sprite_Refresh(Step, i); i++;
        ts._Sprite_Refresh(Step, i); i++;
        ts._Sprite_Refresh(0, i);


        // The three palette colors cover layers 0 to 2. The call after the branch colors layer i,
        // which is 3 after the refreshes, so the door is always white.
        if (Id == _Tile.id.special.portal_Door.blue){
            ts._Sprite_Color(_Palette._blue.a._3, _Palette._blue.a._1_5, _Palette._blue.a._1);
        }else if (Id == _Tile.id.special.portal_Door.green){
            ts._Sprite_Color(_Palette._green.a._3_5, _Palette._green.a._2_5, _Palette._green.a._1_5);
        }
        ts._Sprite_Color(_Palette.white, i);
    }
}
