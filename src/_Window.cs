/*
 * Holds the base sprite name for each window tile kind. Window__Toggle picks one of the five
 * toggle names by id, and Window__Size_1_2 uses size_1_2 before appending a neighbour suffix.
 */
using UnityEngine;

public partial class Tile_Sprite__Home__Window : MyBehaviour
{
    public class _Window
    {
        public Sprite_Name sprite_Name = new Sprite_Name();
        public class Sprite_Name
        {
            public readonly string vertical_Handle = "Tile_Window_Toggle_Vertical_Handle";
            public readonly string vertical_Side = "Tile_Window_Toggle_Vertical_Side";
            public readonly string horizontal = "Tile_Window_Toggle_Horizontal";
            public readonly string horizontal_Ninebox = "Tile_Window_Toggle_Horizontal_Ninebox";
            public readonly string size_1_2 = "Tile_Window_Size_1_2";
            public readonly string pack_Size_1_2 = "Tile_Window_Toggle_Pack_Size_1_2";
        }
    }
}
