/*
 * Holds the base sprite name that every glass tile name starts from.
 */
using UnityEngine;

public partial class Tile_Sprite__Home__Window : MyBehaviour
{
    public class _Glass
    {
        public readonly string sprite_Name = "Tile_Glass";
    }
}
