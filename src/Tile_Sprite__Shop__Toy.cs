/*
 * Chooses and tints the sprites for toy-shop tiles from a tile id. _Set is the entry point: it
 * asks Term__Whistle whether the id falls in either whistle id span. If it does, Whistle loads the
 * whistle sprite and picks a colour for its upper layer through the Term__Whistle__Color__ checks;
 * any other id only gets ts._Sprite_Refresh(0, 0). Gacha_Ball builds a three-name sprite from
 * string parts and sets a colour pair per ball id. Every drawing call goes through the ts field,
 * so it must be assigned before any of these methods run.
 */
using UnityEngine;
public class Tile_Sprite__Shop__Toy : MyBehaviour
{
    public Manager mag;
    public Tile_Sprite__Manager ts;
    public _Whistle _whistle = new _Whistle();
    public _Gacha_Ball _gacha_Ball = new _Gacha_Ball();
    /// <summary>
    /// Only whistle ids get a sprite and colours here; for any other id the sprite is refreshed
    /// with (0, 0) and no colour is set.
    /// </summary>
    public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        if (Term__Whistle(Id) == true)
        {
            Whistle(Id);
        }
        else
        {
            ts._Sprite_Refresh(0, 0);
        }
    }
    /// <summary>
    /// True when Id lies in either the right-facing or the left-facing whistle span; the right
    /// check runs first, and || skips the left one when it matches.
    /// </summary>
    public bool Term__Whistle(int Id)
    {
        if (Term__Whistle__Direction__Right(Id) == true || Term__Whistle__Direction__Left(Id) == true)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Passes Id to MyExtension.Inside_Equal with the right-facing grey id and black id as the two
    /// bounds, so every right whistle colour id is expected to sit within that span.
    /// </summary>
    public bool Term__Whistle__Direction__Right(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.shop.toy.whistle.right.grey, _Tile.id.shop.toy.whistle.right.black) == true)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Same test for left-facing whistles, whose ids are read from the hide.whistle.left group
    /// rather than a whistle.left group; the grey and black ids must stay the bounds of that span.
    /// </summary>
    public bool Term__Whistle__Direction__Left(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.shop.toy.hide.whistle.left.grey, _Tile.id.shop.toy.hide.whistle.left.black) == true)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Each colour check from here on matches exactly two ids, the right-facing and the left-facing
    /// whistle of that colour, so a colour is chosen regardless of direction.
    /// </summary>
    public bool Term__Whistle__Color__Grey(int Id)
    {
        if (Id == _Tile.id.shop.toy.whistle.right.grey || Id == _Tile.id.shop.toy.hide.whistle.left.grey)
        {
            return true;
        }
        return false;
    }
    public bool Term__Whistle__Color__Red(int Id)
    {
        if (Id == _Tile.id.shop.toy.whistle.right.red || Id == _Tile.id.shop.toy.hide.whistle.left.red)
        {
            return true;
        }
        return false;
    }
    public bool Term__Whistle__Color__Orange_A(int Id)
    {
        if (Id == _Tile.id.shop.toy.whistle.right.orange_A || Id == _Tile.id.shop.toy.hide.whistle.left.orange_A)
        {
            return true;
        }
        return false;
    }
    public bool Term__Whistle__Color__Orange_B(int Id)
    {
        if (Id == _Tile.id.shop.toy.whistle.right.orange_B || Id == _Tile.id.shop.toy.hide.whistle.left.orange_B)
        {
            return true;
        }
        return false;
    }
    public bool Term__Whistle__Color__Yellow(int Id)
    {
        if (Id == _Tile.id.shop.toy.whistle.right.yellow || Id == _Tile.id.shop.toy.hide.whistle.left.yellow)
        {
            return true;
        }
        return false;
    }
    public bool Term__Whistle__Color__Green_A(int Id)
    {
        if (Id == _Tile.id.shop.toy.whistle.right.green_A || Id == _Tile.id.shop.toy.hide.whistle.left.green_A)
        {
            return true;
        }
        return false;
    }
    public bool Term__Whistle__Color__Green_B(int Id)
    {
        if (Id == _Tile.id.shop.toy.whistle.right.green_B || Id == _Tile.id.shop.toy.hide.whistle.left.green_B)
        {
            return true;
        }
        return false;
    }
    public bool Term__Whistle__Color__Blue_A(int Id)
    {
        if (Id == _Tile.id.shop.toy.whistle.right.blue_A || Id == _Tile.id.shop.toy.hide.whistle.left.blue_A)
        {
            return true;
        }
        return false;
    }
    public bool Term__Whistle__Color__Blue_B(int Id)
    {
        if (Id == _Tile.id.shop.toy.whistle.right.blue_B || Id == _Tile.id.shop.toy.hide.whistle.left.blue_B)
        {
            return true;
        }
        return false;
    }
    public bool Term__Whistle__Color__Purple(int Id)
    {
        if (Id == _Tile.id.shop.toy.whistle.right.purple || Id == _Tile.id.shop.toy.hide.whistle.left.purple)
        {
            return true;
        }
        return false;
    }
    public bool Term__Whistle__Color__Pink(int Id)
    {
        if (Id == _Tile.id.shop.toy.whistle.right.pink || Id == _Tile.id.shop.toy.hide.whistle.left.pink)
        {
            return true;
        }
        return false;
    }
    public bool Term__Whistle__Color__Black(int Id)
    {
        if (Id == _Tile.id.shop.toy.whistle.right.black || Id == _Tile.id.shop.toy.hide.whistle.left.black)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Loads the whistle sprite for Id with a count of 2, then colours layer 0 and layer 1 in
    /// separate calls.
    /// </summary>
    public void Whistle(int Id)
    {
        ts.Sprite_Multi(Id, 2, _whistle.sprite_Name, 0);
        // The body gets the same light grey for every colour, so only layer 1 tells the colours
        // apart.
        ts._Sprite_Color(_Palette._grey._15, 0);
        // i fixes the target layer at 1 for the whole chain, and only the first matching colour
        // check is applied. If Id passes Term__Whistle but matches none of the twelve checks,
        // layer 1 gets no colour call.
        int i = 1;
        if (Term__Whistle__Color__Grey(Id) == true)
        {
            ts._Sprite_Color(_Palette._grey._30, i);
        }
        else if (Term__Whistle__Color__Red(Id) == true)
        {
            ts._Sprite_Color(_Palette._red._2_5, i);
        }
        else if (Term__Whistle__Color__Orange_A(Id) == true)
        {
            ts._Sprite_Color(_Palette._orange.a._2_5, i);
        }
        else if (Term__Whistle__Color__Orange_B(Id) == true)
        {
            ts._Sprite_Color(_Palette._orange.b._2, i);
        }
        else if (Term__Whistle__Color__Yellow(Id) == true)
        {
            ts._Sprite_Color(_Palette._yellow._3, i);
        }
        else if (Term__Whistle__Color__Green_A(Id) == true)
        {
            ts._Sprite_Color(_Palette._green.a._3, i);
        }
        else if (Term__Whistle__Color__Green_B(Id) == true)
        {
            ts._Sprite_Color(_Palette._green.b._3, i);
        }
        else if (Term__Whistle__Color__Blue_A(Id) == true)
        {
            ts._Sprite_Color(_Palette._blue.a._1_5, i);
        }
        else if (Term__Whistle__Color__Blue_B(Id) == true)
        {
            ts._Sprite_Color(_Palette._blue.b._2, i);
        }
        else if (Term__Whistle__Color__Purple(Id) == true)
        {
            ts._Sprite_Color(_Palette._purple.b._1_5, i);
        }
        else if (Term__Whistle__Color__Pink(Id) == true)
        {
            ts._Sprite_Color(_Palette._pink.a._1, i);
        }
        else if (Term__Whistle__Color__Black(Id) == true)
        {
            // Black is drawn with grey 70 rather than a separate black palette entry.
            ts._Sprite_Color(_Palette._grey._70, i);
        }
    }
    /// <summary>
    /// Span test for bubble bottles, bounded by the _color id and the white id.
    /// </summary>
    public bool Term__Bottle_Bubble(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.shop.toy.bottle_Bubble._color, _Tile.id.shop.toy.bottle_Bubble.white) == true)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Span test for light sabers, bounded by the red id and the white id.
    /// </summary>
    public bool Term__Light_Saber(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.shop.toy.light_Saber.red, _Tile.id.shop.toy.light_Saber.white) == true)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Span test for laser guns, bounded by the red id and the white id.
    /// </summary>
    public bool Term__Laser_Gun(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.shop.toy.laser_Gun.red, _Tile.id.shop.toy.laser_Gun.white) == true)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Span test for gacha balls, bounded by the red id and the black id; Gacha_Ball lists fourteen
    /// ids, and any other id inside the span gets no colour pair there.
    /// </summary>
    public bool Term__Gacha_Ball(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.shop.toy.gacha.ball.red, _Tile.id.shop.toy.gacha.ball.black) == true)
        {
            return true;
        }
        return false;
    }
    public void Gacha_Ball(int Id)
    {
        // Resets the tile for Id with a count of 3 and the gacha sprite name before any name parts
        // are added.
        ts.Tile_Reset_Multi(Id, 3, _gacha_Ball.sprite_Name, false);
        // The counter walks indices 0, 1 and 2 while appending name parts: white, then colour plus
        // back, then colour plus front. The order of these calls decides which index each part
        // lands on.
        int i = 0;
        ts._String_Add(str_White, i);
        i++;
        ts._String_Add(str_Color + str_Back, i);
        i++;
        ts._String_Add(str_Color + str_Front, i);
        i++;
        // The refresh runs once all three names are added and before any colour is set.
        ts._Sprites_Refresh(0);
        // Zero receives the counter by reference; the calls after it use i as the layer index,
        // first for white and then, after one increment, for the colour pair.
        Zero(ref i);
        ts._Sprite_Color(_Palette.white, i);
        i++;
        // Each ball id sets two palette values on layer i in one call, usually shade 4 then shade
        // 3 of the same hue. Yellow mixes orange b 3 with yellow 3, purple and pink use lower
        // shade numbers, and grey and black use grey 65/55 and 90/85.
        if (Id == _Tile.id.shop.toy.gacha.ball.red)
        {
            ts._Sprite_Color(_Palette._red._4, _Palette._red._3, i);
        }
        else if (Id == _Tile.id.shop.toy.gacha.ball.orange_A)
        {
            ts._Sprite_Color(_Palette._orange.a._4, _Palette._orange.a._3, i);
        }
        else if (Id == _Tile.id.shop.toy.gacha.ball.orange_B)
        {
            ts._Sprite_Color(_Palette._orange.b._4, _Palette._orange.b._3, i);
        }
        else if (Id == _Tile.id.shop.toy.gacha.ball.yellow)
        {
            ts._Sprite_Color(_Palette._orange.b._3, _Palette._yellow._3, i);
        }
        else if (Id == _Tile.id.shop.toy.gacha.ball.green_A)
        {
            ts._Sprite_Color(_Palette._green.a._4, _Palette._green.a._3, i);
        }
        else if (Id == _Tile.id.shop.toy.gacha.ball.green_B)
        {
            ts._Sprite_Color(_Palette._green.b._4, _Palette._green.b._3, i);
        }
        else if (Id == _Tile.id.shop.toy.gacha.ball.greenblue)
        {
            ts._Sprite_Color(_Palette._greenblue._4, _Palette._greenblue._3, i);
        }
        else if (Id == _Tile.id.shop.toy.gacha.ball.blue_A)
        {
            ts._Sprite_Color(_Palette._blue.a._4, _Palette._blue.a._3, i);
        }
        else if (Id == _Tile.id.shop.toy.gacha.ball.blue_B)
        {
            ts._Sprite_Color(_Palette._blue.b._4, _Palette._blue.b._3, i);
        }
        else if (Id == _Tile.id.shop.toy.gacha.ball.purple)
        {
            ts._Sprite_Color(_Palette._purple.b._3, _Palette._purple.b._2_25, i);
        }
        else if (Id == _Tile.id.shop.toy.gacha.ball.pink)
        {
            ts._Sprite_Color(_Palette._pink.b._2_75, _Palette._pink.b._2, i);
        }
        else if (Id == _Tile.id.shop.toy.gacha.ball.brown_B)
        {
            ts._Sprite_Color(_Palette._brown.b._4, _Palette._brown.b._3, i);
        }
        else if (Id == _Tile.id.shop.toy.gacha.ball.grey)
        {
            ts._Sprite_Color(_Palette._grey._65, _Palette._grey._55, i);
        }
        else if (Id == _Tile.id.shop.toy.gacha.ball.black)
        {
            ts._Sprite_Color(_Palette._grey._90, _Palette._grey._85, i);
        }
    }

    /// <summary>
    /// Holds only the sprite name that Whistle passes to ts.Sprite_Multi; each behaviour gets its
    /// own instance through the _whistle field.
    /// </summary>
    public class _Whistle
    {
        public readonly string sprite_Name = "Tile_Whistle";
    }

    /// <summary>
    /// Holds only the sprite name that Gacha_Ball passes to ts.Tile_Reset_Multi; each behaviour
    /// gets its own instance through the _gacha_Ball field.
    /// </summary>
    public class _Gacha_Ball
    {
        public readonly string sprite_Name = "Objects_Slot_Gacha_Ball";
    }
}
