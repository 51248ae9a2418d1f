/*
 * Groups the tile, object and handheld special-state parts; Init initializes the tile part, then
 * the objects part.
 */
using UnityEngine;

public class Character__State__Special : MyBehaviour
{
    public Character__State__Special__Tile tile;
    public Character__State__Special__Objects objects;
    public Character__State__Special__Handheld handheld;

    public void Init()
    {
        tile.Init();
        objects.Init();
    }
}
