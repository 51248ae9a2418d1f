/*
 * Picks, names and tints the sprites for the Japanese-frame tile family: brick bases, dojo walls,
 * bamboo and tiled roofs, torii, shrine pieces, candles and festival platforms. It works by
 * comparing neighbouring ids in the Tiles grid. _Set matches the tile Id against an ordered chain
 * of Term__ predicates and hands the position to one handler. Most handlers first make a container
 * call on ts, then set ts.tp.term flags from neighbour ids, then turn those flags into sprite-name
 * suffixes and colours and refresh. Horizontal neighbours are read through columns that ts writes
 * into ts.tp.loop, and vertical neighbours only after mag.tile.Inside__World__Y accepts the row.
 * The public __Slot methods repeat a handler's container call and sprite step without reading
 * Tiles.
 */
using UnityEngine;

public class Tile_Sprite__Japanese__Frame : MyBehaviour
{
    /// <summary>
    /// Provides the vertical bounds test Inside__World__Y, the world width used for column
    /// wrapping, and Collider__Set, through which the dojo, torii and festival handlers write
    /// colliders.
    /// </summary>
    public Manager mag;
    /// <summary>
    /// Holds the per-tile working state the handlers share: ts.tp.term flags and their index fields
    /// (x_Left, x_Right, y_Top, y_Bottom, slope_Left, slope_Right, joint), loop columns, sprite
    /// names, sprites and objects. It also provides the row helpers Y__Top and Y__Bottom used for
    /// every vertical lookup here.
    /// </summary>
    public Tile_Sprite__Manager ts;

    /// <summary>
    /// Each family object only carries readonly base sprite names, plus the scatter shake sizes for
    /// the jinja object, and the handlers append suffixes to these names.
    /// </summary>
    public _Brick_Base _brick_Base = new _Brick_Base();

    public _Dojo _dojo = new _Dojo();

    public _Roof _roof = new _Roof();
    public _Torii _torii = new _Torii();
    public _Japanese_Jinja _japanese_Jinja = new _Japanese_Jinja();
    public _Candle _candle = new _Candle();

    public _Festival_Platform _festival_Platform = new _Festival_Platform();

    /// <summary>
    /// Each call handles one tile. The predicates are tried in order and the first one that accepts
    /// Id runs its handler with the same arguments. The card and hurdle handlers get only Id, so
    /// their look never depends on neighbours, and the other handlers read Tiles around X, Y at
    /// Depth or at a depth taken from _Tile.tiles.
    /// </summary>
    public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        if (Term__Brick_Base__Plane(Id))
        {
            Brick_Base__Plane(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Brick_Base__Slope(Id))
        {
            Brick_Base__Slope(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Dojo__Bottom__Standard(Id))
        {
            Dojo__Bottom__Standard(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Dojo__Bottom__Left(Id))
        {
            Dojo__Bottom__Left(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Dojo__Bottom__Right(Id))
        {
            Dojo__Bottom__Right(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Dojo__Middle__Standard(Id))
        {
            Dojo__Middle__Standard(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Dojo__Middle__Left(Id))
        {
            Dojo__Middle__Left(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Dojo__Middle__Right(Id))
        {
            Dojo__Middle__Right(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Dojo__Top__Standard(Id))
        {
            Dojo__Top__Standard(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Dojo__Top__Left(Id))
        {
            Dojo__Top__Left(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Dojo__Top__Right(Id))
        {
            Dojo__Top__Right(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Roof__Bamboo__Plane(Id))
        {
            Roof__Bamboo__Plane(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Roof__Bamboo__Slope__Left(Id))
        {
            Roof__Bamboo__Slope__Left(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Roof__Bamboo__Slope__Right(Id))
        {
            Roof__Bamboo__Slope__Right(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Roof__Tile__Standard__Plane(Id))
        {
            Roof__Tile__Standard__Plane(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Roof__Tile__Standard__Slope(Id))
        {
            Roof__Tile__Standard__Slope(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Roof__Tile__Steeple__Plane(Id))
        {
            Roof__Tile__Steeple__Plane(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Roof__Tile__Steeple__Slope(Id))
        {
            Roof__Tile__Steeple__Slope(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Torii__Foot(Id))
        {
            Torii__Foot(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Torii__Column(Id))
        {
            Torii__Column(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Torii__Top(Id))
        {
            Torii__Top(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Jinja__Card(Id))
        {
            Jinja__Card(Id);
        }
        else if (Term__Stone_Light(Id))
        {
            Jinja__Stone_Light(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Jinja__Hurdle(Id))
        {
            Jinja__Hurdle(Id);
        }
        else if (Term__Jinja__Hemp_Rope__Standard(Id))
        {
            Jinja__Hemp_Rope__Standard(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Jinja__Hemp_Rope__Paper(Id))
        {
            Jinja__Hemp_Rope__Paper(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Jinja__Hemp_Rope__Hemp_Scatter(Id))
        {
            Jinja__Hemp_Rope__Hemp_Scatter(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Jinja__Hemp_Rope__Rope_Droop(Id))
        {
            Jinja__Hemp_Rope__Rope_Droop(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Jinja__Paper(Id))
        {
            Jinja__Paper(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Jinja__Hemp_Scatter(Id))
        {
            Jinja__Hemp_Scatter(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Candle(Id))
        {
            Candle(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Festival_Platform__1__Top(Id))
        {
            Festival_Platform__1__Top(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Festival_Platform__1__Bottom(Id))
        {
            Festival_Platform__1__Bottom(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Festival_Platform__2__Top(Id))
        {
            Festival_Platform__2__Top(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Festival_Platform__2__Bottom(Id))
        {
            Festival_Platform__2__Bottom(Tiles, Depth, X, Y, I, J, Id);
        }
        else
        {
            // No predicate accepted Id, so no names, colours or colliders are set in this class
            // and only the current sprite is refreshed.
            ts._Sprite_Refresh();
        }
    }

    #region Brick_Base.

    /// <summary>
    /// True for the single plane id or for any of the four slope and stair ids, both directions
    /// included.
    /// </summary>
    public bool Term__Brick_Base(int Id)
    {
        if (Term__Brick_Base__Plane(Id) || Term__Brick_Base__Slope(Id))
        {
            return true;
        }
        return false;
    }

    #region Plane.
    public bool Term__Brick_Base__Plane(int Id)
    {
        if (Id == _Tile.id.japanese.frame.brick_Base.grey_Dark.plane)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Plane brick base. Neighbour checks come first because the suffixes read their flags: the
    /// top-or-bottom choice depends on y_Top, and the horizontal direction suffix depends on the
    /// left and right flags.
    /// </summary>
    void Brick_Base__Plane(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts._Set_Sprite_Name(_brick_Base.sprite_Name);
        // The container call runs before the checks, and the checks below only ever set flags to
        // true, so whatever state this call leaves is the starting point for every flag.
        ts.Same__Container(6);
        ts.Same_Slot_Omni();

        // Term indices 4 and 5 are assigned as the slope slots for this tile, above the indices
        // the container call provides.
        Set(ref ts.tp.slope_Left, 4);
        Set(ref ts.tp.slope_Right, 5);

        // Id is passed twice because the tile's own id is also the plane id that neighbours are
        // compared with; the four remaining ids are the dark grey slopes and stairs of both
        // directions.
        Brick_Base__Plane__Check(Tiles, Depth, X, Y, Id, Id, _Tile.id.japanese.frame.brick_Base.grey_Dark.slope.left, _Tile.id.japanese.frame.brick_Base.grey_Dark.slope.right, _Tile.id.japanese.frame.brick_Base.grey_Dark.stair.left, _Tile.id.japanese.frame.brick_Base.grey_Dark.stair.right);

        // An open top, with no joining plane, slope or stair above, uses the Top sprite. Any
        // joining piece above makes this tile a lower course and gives Bottom.
        if (!ts.tp.term[ts.tp.y_Top])
        {
            ts._String_Add(str_Top);
        }
        else
        {
            ts._String_Add(str_Bottom);
        }

        // The horizontal suffix is added after the vertical one, so the final name is base, then
        // Top or Bottom, then whatever Direction_Horizontal appends from the left and right flags.
        ts.name.Direction_Horizontal();
        ts._Sprite_Refresh();
    }

    /// <summary>
    /// Only sets flags to true. Plane neighbours are read at the tile's own Depth. Slope and stair
    /// neighbours are read at the depth stored for the left slope id, so pieces kept on another
    /// layer still join. Both stair ids are compared at that same slope-layer depth.
    /// </summary>
    void Brick_Base__Plane__Check(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Id_Plane, int Id_Slope_Left, int Id_Slope_Right, int Id_Stair_Left, int Id_Stair_Right)
    {
        int id1 = 0;
        int Depth_Slope = 0;
        int id3 = 0;

        // The row from Y__Top is read only when it lies inside the world, so at that edge y_Top is
        // never set here.
        int y = ts.Y__Top(Y, Id);
        if (mag.tile.Inside__World__Y(y))
        {
            Set(ref id1, Tiles[X, y, Depth].id);
            if (id1 == Id_Plane)
            {
                True(ref ts.tp.term[ts.tp.y_Top]);
            }

            Set(ref Depth_Slope, _Tile.tiles[Id_Slope_Left].depth);
            Set(ref id3, Tiles[X, y, Depth_Slope].id);
            // A slope or stair of either direction above counts the same as a plane, so a
            // staircase rising from the plane keeps it as a lower course.
            if (id3 == Id_Slope_Left || id3 == Id_Slope_Right || id3 == Id_Stair_Left || id3 == Id_Stair_Right)
            {
                True(ref ts.tp.term[ts.tp.y_Top]);
            }
        }

        // This call fills ts.tp.loop.x_Left._1 and x_Right._1, which both side reads below use
        // directly as column indices without any bounds test.
        ts.Horizontal__Loop__Tile(X, Id);

        Set(ref id1, Tiles[ts.tp.loop.x_Left._1, Y, Depth].id);

        Set(ref Depth_Slope, _Tile.tiles[Id_Slope_Left].depth);
        Set(ref id3, Tiles[ts.tp.loop.x_Left._1, Y, Depth_Slope].id);
        // Only left-facing slopes or stairs join on the left side. Example: a stair.left in the
        // left column on the slope layer sets x_Left, while a slope.right in the same place leaves
        // it false.
        if (id1 == Id_Plane || id3 == Id_Slope_Left || id3 == Id_Stair_Left)
        {
            True(ref ts.tp.term[ts.tp.x_Left]);
        }

        Set(ref id1, Tiles[ts.tp.loop.x_Right._1, Y, Depth].id);

        // Depth_Slope still holds the slope depth from the left check, so the right side is read at the
        // same layer.
        Set(ref id3, Tiles[ts.tp.loop.x_Right._1, Y, Depth_Slope].id);
        // This mirrors the left test: a plane, or a right-facing slope or stair, in the right
        // column sets x_Right.
        if (id1 == Id_Plane || id3 == Id_Slope_Right || id3 == Id_Stair_Right)
        {
            True(ref ts.tp.term[ts.tp.x_Right]);
        }
    }
    #endregion

    #region Slope.
    /// <summary>
    /// Accepts the two slope ids and the two stair ids; the direction is sorted out later by
    /// Term__Brick_Base__Slope__Left and Right.
    /// </summary>
    public bool Term__Brick_Base__Slope(int Id)
    {
        if (Term__Brick_Base__Slope__Slope(Id) || Term__Brick_Base__Slope__Stair(Id))
        {
            return true;
        }
        return false;
    }

    bool Term__Brick_Base__Slope__Slope(int Id)
    {
        if (Id == _Tile.id.japanese.frame.brick_Base.grey_Dark.slope.left || Id == _Tile.id.japanese.frame.brick_Base.grey_Dark.slope.right)
        {
            return true;
        }
        return false;
    }

    bool Term__Brick_Base__Slope__Stair(int Id)
    {
        if (Id == _Tile.id.japanese.frame.brick_Base.grey_Dark.stair.left || Id == _Tile.id.japanese.frame.brick_Base.grey_Dark.stair.right)
        {
            return true;
        }
        return false;
    }

    bool Term__Brick_Base__Slope__Left(int Id)
    {
        if (Id == _Tile.id.japanese.frame.brick_Base.grey_Dark.slope.left || Id == _Tile.id.japanese.frame.brick_Base.grey_Dark.stair.left)
        {
            return true;
        }
        return false;
    }
    bool Term__Brick_Base__Slope__Right(int Id)
    {
        if (Id == _Tile.id.japanese.frame.brick_Base.grey_Dark.slope.right || Id == _Tile.id.japanese.frame.brick_Base.grey_Dark.stair.right)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Slope or stair brick base. The name is built as base, then Slope or Stair, then Left or
    /// Right, and the joint suffix is then added from is_Joint. That flag is cleared here and can
    /// only be set by Brick_Base__Slope__Check.
    /// </summary>
    void Brick_Base__Slope(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts._Set_Sprite_Name(_brick_Base.sprite_Name);

        if (Term__Brick_Base__Slope__Slope(Id))
        {
            ts._String_Add(str_Slope);
        }
        else if (Term__Brick_Base__Slope__Stair(Id))
        {
            ts._String_Add(str_Stair);
        }

        if (Term__Brick_Base__Slope__Left(Id))
        {
            ts._String_Add(str_Left);
        }
        else if (Term__Brick_Base__Slope__Right(Id))
        {
            ts._String_Add(str_Right);
        }

        // is_Joint must be cleared before the check, because Brick_Base__Slope__Check can only set
        // it to true and would otherwise keep a value left from earlier work.
        False(ref ts.tp.is_Joint);

        // A left-facing piece inspects its right neighbour, and a right-facing piece its left
        // neighbour. The Check_Same_*_Loop call comes first because the column read next is taken
        // from ts.tp.loop after that call.
        if (Term__Brick_Base__Slope__Left(Id))
        {
            ts.Check_Same_Right_Loop(X, Id);

            Brick_Base__Slope__Check(Tiles, ts.tp.loop.x_Right._1, Y, _Tile.id.japanese.frame.brick_Base.grey_Dark.plane, _Tile.id.japanese.frame.brick_Base.grey_Dark.slope.right, _Tile.id.japanese.frame.brick_Base.grey_Dark.stair.right);
        }
        else if (Term__Brick_Base__Slope__Right(Id))
        {
            ts.Check_Same_Left_Loop(X, Id);

            Brick_Base__Slope__Check(Tiles, ts.tp.loop.x_Left._1, Y, _Tile.id.japanese.frame.brick_Base.grey_Dark.plane, _Tile.id.japanese.frame.brick_Base.grey_Dark.slope.left, _Tile.id.japanese.frame.brick_Base.grey_Dark.stair.left);
        }

        ts.name.Joint();
        ts._Sprite_Refresh();
    }

    /// <summary>
    /// Each neighbour id is read at the depth _Tile.tiles stores for the id it is compared with, so
    /// the plane layer and the slope layer are tested separately in the same column. Example: a
    /// left slope whose right column holds the plane gets is_Joint. One whose right column holds
    /// another left slope does not.
    /// </summary>
    void Brick_Base__Slope__Check(Tile__Manager.Tile[,,] Tiles, int X_Loop, int Y, int Id_Plane, int Id_Slope, int Id_Stair)
    {
        int depth1 = _Tile.tiles[Id_Plane].depth;
        int id1 = Tiles[X_Loop, Y, depth1].id;

        int depth2 = _Tile.tiles[Id_Slope].depth;
        int id2 = Tiles[X_Loop, Y, depth2].id;

        if (id1 == Id_Plane || id2 == Id_Slope || id2 == Id_Stair)
        {
            True(ref ts.tp.is_Joint);
        }
    }
    #endregion
    #endregion

    #region Dojo.
    /// <summary>
    /// True when Id is any bottom, middle or top dojo wall piece of either colour set.
    /// </summary>
    public bool Term__Dojo(int Id)
    {
        if (Term__Dojo__Bottom(Id) || Term__Dojo__Middle(Id) || Term__Dojo__Top(Id))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Used by the standard pieces. A standard, left or right piece of the same row set in a
    /// neighbour column sets that side's flag. All reads are at the tile's own Depth, and the
    /// neighbour columns come from Horizontal__Loop__Tile.
    /// </summary>
    void Dojo__Standard__Check(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Id_Standard, int Id_Left, int Id_Right)
    {
        int id = 0;

        ts.Horizontal__Loop__Tile(X, Id);

        Set(ref id, Tiles[ts.tp.loop.x_Left._1, Y, Depth].id);
        if (id == Id_Standard || id == Id_Left || id == Id_Right)
        {
            True(ref ts.tp.term[ts.tp.x_Left]);
        }

        Set(ref id, Tiles[ts.tp.loop.x_Right._1, Y, Depth].id);
        if (id == Id_Standard || id == Id_Left || id == Id_Right)
        {
            True(ref ts.tp.term[ts.tp.x_Right]);
        }
    }

    /// <summary>
    /// A left piece checks only its left column and accepts a standard or another left piece there.
    /// A right piece on that side does not set x_Left, and the right side is not examined here.
    /// </summary>
    void Dojo__Left__Check(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Id_Standard, int Id_Left)
    {
        ts.Check_Same_Left_Loop(X, Id);

        int id = Tiles[ts.tp.loop.x_Left._1, Y, Depth].id;
        if (id == Id_Standard || id == Id_Left)
        {
            True(ref ts.tp.term[ts.tp.x_Left]);
        }
    }

    /// <summary>
    /// This mirrors the left check: only the right column is read, and a standard or right piece
    /// there sets x_Right.
    /// </summary>
    void Dojo__Right__Check(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Id_Standard, int Id_Right)
    {
        ts.Check_Same_Right_Loop(X, Id);

        int id = Tiles[ts.tp.loop.x_Right._1, Y, Depth].id;
        if (id == Id_Standard || id == Id_Right)
        {
            True(ref ts.tp.term[ts.tp.x_Right]);
        }
    }

    /// <summary>
    /// Chooses the back colour by wall set. Middle and top ids of the white set get white, and
    /// those of the brown_A set get brown a 1. Every other id, including all bottom ids, makes no
    /// colour call. The one-argument _Sprite_Color form is used, unlike the side-trim calls that
    /// pass index 1.
    /// </summary>
    void Dojo__Back__Color(int Id)
    {
        if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.standard ||
            Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.left || Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.right ||
            Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.standard || Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.left || Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.right)
        {
            ts._Sprite_Color(_Palette.white);
        }
        else if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.standard ||
            Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.left || Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.right ||
            Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.standard || Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.left || Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.right)
        {
            ts._Sprite_Color(_Palette._brown.a._1);
        }
    }

    /// <summary>
    /// Sets the collider from the tile directly above at the same Depth. When the row from Y__Top
    /// is outside the world, nothing is written here.
    /// </summary>
    void Dojo__Collider(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id)
    {
        int y = ts.Y__Top(Y, Id);
        if (mag.tile.Inside__World__Y(y))
        {
            int id = Tiles[X, y, Depth].id;

            // The white set is tried first. The early return skips the brown_A test once the
            // tile's own id has been found in the white set and its collider written.
            if (Dojo__Collider_(Tiles, Depth, X, Y, Id, id, _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.left, _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.right, _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.left, _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.right))
            {
                return;
            }

            if (Dojo__Collider_(Tiles, Depth, X, Y, Id, id, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.left, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.right, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.left, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.right))
            {
                return;
            }
        }
    }

    /// <summary>
    /// Returns whether Id belongs to the given set. If it does, the tile above decides the
    /// collider: another piece of the same set means the wall continues and this cell is empty, and
    /// anything else makes it a platform. Example: a brown_A top under open air gets a platform,
    /// and a brown_A middle under that top gets empty. A white piece above a brown_A piece also
    /// counts as open, so the brown_A piece gets a platform.
    /// </summary>
    bool Dojo__Collider_(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Id_Top, int Id_Middle_Standard, int Id_Middle_Left, int Id_Middle_Right, int Id_Top_Standard, int Id_Top_Left, int Id_Top_Right)
    {
        if (Id == Id_Middle_Standard || Id == Id_Middle_Left || Id == Id_Middle_Right ||
            Id == Id_Top_Standard || Id == Id_Top_Left || Id == Id_Top_Right)
        {
            if (Id_Top == Id_Middle_Standard || Id_Top == Id_Middle_Left || Id_Top == Id_Middle_Right ||
                Id_Top == Id_Top_Standard || Id_Top == Id_Top_Left || Id_Top == Id_Top_Right)
            {
                mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.empty);
            }
            else
            {
                mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.platform);
            }

            return true;
        }
        else
        {
            return false;
        }
    }

    #region Bottom.
    bool Term__Dojo__Bottom(int Id)
    {
        if (Term__Dojo__Bottom__Standard(Id) || Term__Dojo__Bottom__Left(Id) || Term__Dojo__Bottom__Right(Id))
        {
            return true;
        }
        return false;
    }

    #region Standard.
    public bool Term__Dojo__Bottom__Standard(int Id)
    {
        if (Id == _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.standard)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Bottom standard piece. Vertical flags come from bottom pieces above and below, and
    /// horizontal flags from bottom pieces beside it on this row. Dojo__Bottom__Standard__Set then
    /// turns these flags into suffixes.
    /// </summary>
    void Dojo__Bottom__Standard(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Omni();

        Dojo__Bottom__Check__Vertical(Tiles, Depth, X, Y, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.standard, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.left, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.right);

        Dojo__Standard__Check(Tiles, Depth, X, Y,
            Id,
            _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.standard, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.left, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.right);

        Dojo__Bottom__Standard__Set(Id);
    }

    /// <summary>
    /// Slot version: it makes the same container call and runs the same Set, but it never looks at
    /// Tiles, so the suffixes follow only the flag state the container call leaves.
    /// </summary>
    public void Dojo__Bottom__Standard__Slot(int Id)
    {
        ts.Same__Container__Slot__Omni();

        Dojo__Bottom__Standard__Set(Id);
    }

    /// <summary>
    /// Two sprites: index 0 is the bottom face and index 1 the brown side face. After the base
    /// names are added, the counter is reset to 0 so the suffix pass walks both slots again.
    /// Vertical suffixes go on the face and horizontal ones on the side.
    /// </summary>
    void Dojo__Bottom__Standard__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _dojo.sprite_Name, false);

        int id = 0;

        String_Add(ref ts.tp.sprite_Names[id], str_Bottom + str_Brown + str_B);
        ++id;

        String_Add(ref ts.tp.sprite_Names[id], str_Side + str_Brown + str_B);
        ++id;

        Zero(ref id);
        ts.name.Direction_Vertical(ref ts.tp.sprite_Names[id]);
        ++id;
        
        ts.name.Direction_Horizontal(ref ts.tp.sprite_Names[id]);
        ++id;

        ts._Sprites_Refresh();

        // Sprite 1, the side face, turns white when either horizontal side lacks a joining bottom
        // piece. Only a bottom piece with joining pieces on both sides keeps the colour left by
        // the refresh.
        if (!ts.tp.term[ts.tp.x_Left] || !ts.tp.term[ts.tp.x_Right])
        {
            ts._Sprite_Color(_Palette.white, 1);
        }
    }
    #endregion

    #region Left.
    public bool Term__Dojo__Bottom__Left(int Id)
    {
        if (Id == _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.left)
        {
            return true;
        }
        return false;
    }

    void Dojo__Bottom__Left(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Omni();

        Dojo__Bottom__Check__Vertical(Tiles, Depth, X, Y, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.standard, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.left, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.right);

        Dojo__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.standard, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.left);

        Dojo__Bottom__Left__Set(Id);
    }

    public void Dojo__Bottom__Left__Slot(int Id)
    {
        ts.Same__Container__Slot__Omni();

        Dojo__Bottom__Left__Set(Id);
    }

    /// <summary>
    /// This has the same layout as the standard bottom, but the side face uses the fixed Left
    /// variant instead of horizontal suffixes, and only an open left side turns it white.
    /// </summary>
    void Dojo__Bottom__Left__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _dojo.sprite_Name, false);

        int id = 0;

        String_Add(ref ts.tp.sprite_Names[id], str_Bottom + str_Brown + str_B);
        ++id;

        String_Add(ref ts.tp.sprite_Names[id], str_Side + str_Brown + str_B + str_Left);
        ++id;

        Zero(ref id);
        ts.name.Direction_Vertical(ref ts.tp.sprite_Names[id]);

        ts._Sprites_Refresh();

        // Only the left flag matters here. An open right side does not change the colour of a left
        // piece.
        if (!ts.tp.term[ts.tp.x_Left])
        {
            ts._Sprite_Color(_Palette.white, 1);
        }
    }
    #endregion

    #region Right.
    public bool Term__Dojo__Bottom__Right(int Id)
    {
        if (Id == _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.right)
        {
            return true;
        }
        return false;
    }

    void Dojo__Bottom__Right(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Omni();

        Dojo__Bottom__Check__Vertical(Tiles, Depth, X, Y, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.standard, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.left, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.right);

        Dojo__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.standard, _Tile.id.japanese.frame.dojo.wall.bottom.brown_B.right);

        Dojo__Bottom__Right__Set(Id);
    }

    public void Dojo__Bottom__Right__Slot(int Id)
    {
        ts.Same__Container__Slot__Omni();

        Dojo__Bottom__Right__Set(Id);
    }

    /// <summary>
    /// This mirrors the left bottom Set: the side face takes the Right variant, and only an open
    /// right side turns it white.
    /// </summary>
    void Dojo__Bottom__Right__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _dojo.sprite_Name, false);

        int id = 0;

        String_Add(ref ts.tp.sprite_Names[id], str_Bottom + str_Brown + str_B);
        ++id;

        String_Add(ref ts.tp.sprite_Names[id], str_Side + str_Brown + str_B + str_Right);
        ++id;

        Zero(ref id);
        ts.name.Direction_Vertical(ref ts.tp.sprite_Names[id]);

        ts._Sprites_Refresh();

        if (!ts.tp.term[ts.tp.x_Right])
        {
            ts._Sprite_Color(_Palette.white, 1);
        }
    }
    #endregion

    /// <summary>
    /// The row helpers get the standard bottom id for both directions. Any of the three bottom ids
    /// above sets y_Top, and any below sets y_Bottom.
    /// </summary>
    void Dojo__Bottom__Check__Vertical(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id_Standard, int Id_Left, int Id_Right)
    {
        Dojo__Bottom__Check__Vertical_(Tiles, Depth, X, ts.Y__Top(Y, Id_Standard), Id_Standard, Id_Left, Id_Right, ts.tp.y_Top);
        Dojo__Bottom__Check__Vertical_(Tiles, Depth, X, ts.Y__Bottom(Y, Id_Standard), Id_Standard, Id_Left, Id_Right, ts.tp.y_Bottom);
    }

    /// <summary>
    /// Term is the flag index to set. A row outside the world leaves that flag as it was, so a
    /// bottom piece on the world edge behaves as if that side were open.
    /// </summary>
    void Dojo__Bottom__Check__Vertical_(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id_Standard, int Id_Left, int Id_Right, int Term)
    {
        if (mag.tile.Inside__World__Y(Y))
        {
            int id = Tiles[X, Y, Depth].id;
            if (id == Id_Standard || id == Id_Left || id == Id_Right)
            {
                True(ref ts.tp.term[Term]);
            }
        }
    }
    #endregion

    #region Middle.
    bool Term__Dojo__Middle(int Id)
    {
        if (Term__Dojo__Middle__Standard(Id) || Term__Dojo__Middle__Left(Id) || Term__Dojo__Middle__Right(Id))
        {
            return true;
        }
        return false;
    }

    #region Standard.
    public bool Term__Dojo__Middle__Standard(int Id)
    {
        if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.standard || Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.standard)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Middle wall. The horizontal check and the collider both choose the white or brown_A set from
    /// Id, so pieces of the two colour sets never join each other sideways and never count as a
    /// continuing wall above each other.
    /// </summary>
    void Dojo__Middle__Standard(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.standard)
        {
            Dojo__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.left, _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.right);
        }
        else if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.standard)
        {
            Dojo__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.left, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.right);
        }

        // The collider is written before the sprite is built. It does not depend on the horizontal
        // flags, only on the piece directly above.
        Dojo__Collider(Tiles, Depth, X, Y, Id);

        Dojo__Middle__Standard__Set(Id);
    }

    public void Dojo__Middle__Standard__Slot(int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        Dojo__Middle__Standard__Set(Id);
    }

    /// <summary>
    /// Index 0 is the back layer, coloured afterwards by Dojo__Back__Color. Index 1 is the brown
    /// side trim with horizontal suffixes. One(ref id) points the suffix call at the trim only, so
    /// the back layer gets no direction suffix.
    /// </summary>
    void Dojo__Middle__Standard__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _dojo.sprite_Name, false);

        int id = 0;

        String_Add(ref ts.tp.sprite_Names[id], str_Back);
        ++id;

        String_Add(ref ts.tp.sprite_Names[id], str_Side + str_Brown + str_B);
        ++id;

        One(ref id);
        ts.name.Direction_Horizontal(ref ts.tp.sprite_Names[id]);
        
        ts._Sprites_Refresh();

        Dojo__Back__Color(Id);

        // The side trim turns white when either side lacks a joining piece of the same set. This
        // is applied after the back colour, so the two tints go to different sprites.
        if (!ts.tp.term[ts.tp.x_Left] || !ts.tp.term[ts.tp.x_Right])
        {
            ts._Sprite_Color(_Palette.white, 1);
        }
    }
    #endregion

    #region Left.
    public bool Term__Dojo__Middle__Left(int Id)
    {
        if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.left || Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.left)
        {
            return true;
        }
        return false;
    }

    void Dojo__Middle__Left(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.left)
        {
            Dojo__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.left);
        }
        else if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.left)
        {
            Dojo__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.left);
        }

        Dojo__Collider(Tiles, Depth, X, Y, Id);

        Dojo__Middle__Left__Set(Id);
    }

    public void Dojo__Middle__Left__Slot(int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        Dojo__Middle__Left__Set(Id);
    }

    /// <summary>
    /// No direction suffix is added here. The side trim is fixed to its Left variant and turns
    /// white only when the left column holds no joining middle piece of the same set.
    /// </summary>
    void Dojo__Middle__Left__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _dojo.sprite_Name, false);

        int id = 0;

        String_Add(ref ts.tp.sprite_Names[id], str_Back);
        ++id;

        String_Add(ref ts.tp.sprite_Names[id], str_Side + str_Brown + str_B + str_Left);
        ++id;

        ts._Sprites_Refresh();

        Dojo__Back__Color(Id);

        if (!ts.tp.term[ts.tp.x_Left])
        {
            ts._Sprite_Color(_Palette.white, 1);
        }
    }
    #endregion

    #region Right.
    public bool Term__Dojo__Middle__Right(int Id)
    {
        if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.right || Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.right)
        {
            return true;
        }
        return false;
    }

    void Dojo__Middle__Right(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.right)
        {
            Dojo__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle.right);
        }
        else if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.right)
        {
            Dojo__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle.right);
        }

        Dojo__Collider(Tiles, Depth, X, Y, Id);

        Dojo__Middle__Right__Set(Id);
    }

    public void Dojo__Middle__Right__Slot(int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        Dojo__Middle__Right__Set(Id);
    }

    /// <summary>
    /// This mirrors the middle-left Set with the Right trim, so only an open right side whitens
    /// sprite 1.
    /// </summary>
    void Dojo__Middle__Right__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _dojo.sprite_Name, false);

        int id = 0;

        String_Add(ref ts.tp.sprite_Names[id], str_Back);
        ++id;

        String_Add(ref ts.tp.sprite_Names[id], str_Side + str_Brown + str_B + str_Right);
        ++id;

        ts._Sprites_Refresh();

        Dojo__Back__Color(Id);

        if (!ts.tp.term[ts.tp.x_Right])
        {
            ts._Sprite_Color(_Palette.white, 1);
        }
    }
    #endregion
    #endregion

    #region Top.
    bool Term__Dojo__Top(int Id)
    {
        if (Term__Dojo__Top__Standard(Id) || Term__Dojo__Top__Left(Id) || Term__Dojo__Top__Right(Id))
        {
            return true;
        }
        return false;
    }

    #region Standard.
    public bool Term__Dojo__Top__Standard(int Id)
    {
        if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.standard || Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.standard)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Top wall piece. The flow is the same as the middle pieces, with top ids in the checks and
    /// collider, so a top under open air becomes a platform.
    /// </summary>
    void Dojo__Top__Standard(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.standard)
        {
            Dojo__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.left, _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.right);
        }
        else if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.standard)
        {
            Dojo__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.left, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.right);
        }

        Dojo__Collider(Tiles, Depth, X, Y, Id);

        Dojo__Top__Standard__Set(Id);
    }

    public void Dojo__Top__Standard__Slot(int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        Dojo__Top__Standard__Set(Id);
    }

    /// <summary>
    /// The top trim at index 1 gets horizontal suffixes and is always white, unlike the middle and
    /// bottom trims, where white depends on an open side.
    /// </summary>
    void Dojo__Top__Standard__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _dojo.sprite_Name, false);

        int id = 0;

        String_Add(ref ts.tp.sprite_Names[id], str_Back);
        ++id;

        String_Add(ref ts.tp.sprite_Names[id], str_Top + str_Brown + str_B);
        ++id;

        One(ref id);        
        ts.name.Direction_Horizontal(ref ts.tp.sprite_Names[id]);

        ts._Sprites_Refresh();
        ts._Sprite_Color(_Palette.white, id);

        Dojo__Back__Color(Id);
    }
    #endregion

    #region Left.
    public bool Term__Dojo__Top__Left(int Id)
    {
        if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.left || Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.left)
        {
            return true;
        }
        return false;
    }

    void Dojo__Top__Left(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.left)
        {
            Dojo__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.left);
        }
        else if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.left)
        {
            Dojo__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.left);
        }

        Dojo__Collider(Tiles, Depth, X, Y, Id);

        Dojo__Top__Left__Set(Id);
    }

    public void Dojo__Top__Left__Slot(int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        Dojo__Top__Left__Set(Id);
    }

    /// <summary>
    /// The top trim ends in Left when no joining top piece is in the left column, and in Middle
    /// otherwise. It is whitened on every call, whatever the flags.
    /// </summary>
    void Dojo__Top__Left__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _dojo.sprite_Name, false);

        int id = 0;

        String_Add(ref ts.tp.sprite_Names[id], str_Back);
        ++id;

        String_Add(ref ts.tp.sprite_Names[id], str_Top + str_Brown + str_B);
        ++id;

        One(ref id);
        if (!ts.tp.term[ts.tp.x_Left])
        {
            String_Add(ref ts.tp.sprite_Names[id], str_Left);
        }
        else
        {
            String_Add(ref ts.tp.sprite_Names[id], str_Middle);
        }

        ts._Sprites_Refresh();
        ts._Sprite_Color(_Palette.white, id);

        Dojo__Back__Color(Id);
    }
    #endregion

    #region Right.
    public bool Term__Dojo__Top__Right(int Id)
    {
        if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.right || Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.right)
        {
            return true;
        }
        return false;
    }

    void Dojo__Top__Right(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.right)
        {
            Dojo__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.white.top.right);
        }
        else if (Id == _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.right)
        {
            Dojo__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.standard, _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top.right);
        }

        Dojo__Collider(Tiles, Depth, X, Y, Id);

        Dojo__Top__Right__Set(Id);
    }

    public void Dojo__Top__Right__Slot(int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        Dojo__Top__Right__Set(Id);
    }

    /// <summary>
    /// This mirrors the top-left Set: Right when the right column does not join, Middle when it
    /// does.
    /// </summary>
    void Dojo__Top__Right__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _dojo.sprite_Name, false);

        int id = 0;

        String_Add(ref ts.tp.sprite_Names[id], str_Back);
        ++id;

        String_Add(ref ts.tp.sprite_Names[id], str_Top + str_Brown + str_B);
        ++id;

        One(ref id);
        if (!ts.tp.term[ts.tp.x_Right])
        {
            String_Add(ref ts.tp.sprite_Names[id], str_Right);
        }
        else
        {
            String_Add(ref ts.tp.sprite_Names[id], str_Middle);
        }

        ts._Sprites_Refresh();
        ts._Sprite_Color(_Palette.white, id);

        Dojo__Back__Color(Id);
    }
    #endregion
    #endregion
    #endregion

    #region Roof.
    #region Bamboo.
    #region Plane.
    /// <summary>
    /// True for the bamboo plane and either bamboo slope. All three are single brown_B ids.
    /// </summary>
    public bool Term__Roof__Bamboo(int Id)
    {
        if (Term__Roof__Bamboo__Plane(Id) || Term__Roof__Bamboo__Slope__Left(Id) || Term__Roof__Bamboo__Slope__Right(Id))
        {
            return true;
        }
        return false;
    }

    public bool Term__Roof__Bamboo__Plane(int Id)
    {
        if (Id == _Tile.id.japanese.frame.roof.bamboo.brown_B.plane)
        {
            return true;
        }
        return false;
    }

    public bool Term__Roof__Bamboo__Slope__Left(int Id)
    {
        if (Id == _Tile.id.japanese.frame.roof.bamboo.brown_B.slope_Left)
        {
            return true;
        }
        return false;
    }

    public bool Term__Roof__Bamboo__Slope__Right(int Id)
    {
        if (Id == _Tile.id.japanese.frame.roof.bamboo.brown_B.slope_Right)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Shared by all three bamboo pieces. Only a bamboo plane in the row below, read at the plane's
    /// own depth, sets y_Bottom, and a slope below does not.
    /// </summary>
    void Roof__Bamboo__Check__Bottom(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id_Plane)
    {
        int y = ts.Y__Bottom(Y, Id_Plane);
        if (mag.tile.Inside__World__Y(y))
        {
            int depth_Plane = _Tile.tiles[Id_Plane].depth;
            if (Tiles[X, y, depth_Plane].id == Id_Plane)
            {
                True(ref ts.tp.term[ts.tp.y_Bottom]);
            }
        }
    }

    /// <summary>
    /// Every bamboo piece gets the same pair, brown b 4 and brown b 2.5; Id does not change it.
    /// </summary>
    void Roof__Bamboo__Color(int Id)
    {
        ts._Sprite_Color(_Palette._brown.b._4, _Palette._brown.b._2_5);
    }

    /// <summary>
    /// Bamboo plane. y_Top is set from a plane or either slope above and y_Bottom from a plane
    /// below, then two vertically named sprites are built and tinted.
    /// </summary>
    void Roof__Bamboo__Plane(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Vertical();

        Roof__Bamboo__Plane__Check(Tiles, Depth, X, Y, _Tile.id.japanese.frame.roof.bamboo.brown_B.plane, _Tile.id.japanese.frame.roof.bamboo.brown_B.slope_Left, _Tile.id.japanese.frame.roof.bamboo.brown_B.slope_Right);

        Roof__Bamboo__Plane__Set(Id);
    }

    /// <summary>
    /// The plane above is read at the plane's depth and both slopes at the left slope's depth, so a
    /// roof can continue upward on either layer. Open space above leaves y_Top false.
    /// </summary>
    void Roof__Bamboo__Plane__Check(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id_Plane, int Id_Slope_Left, int Id_Slope_Right)
    {
        int y = ts.Y__Top(Y, Id_Plane);
        if (mag.tile.Inside__World__Y(y))
        {
            int depth_1 = _Tile.tiles[Id_Plane].depth;
            int id_1 = Tiles[X, y, depth_1].id;

            int depth_2 = _Tile.tiles[Id_Slope_Left].depth;
            int id_2 = Tiles[X, y, depth_2].id;

            if (id_1 == Id_Plane || id_2 == Id_Slope_Left || id_2 == Id_Slope_Right)
            {
                True(ref ts.tp.term[ts.tp.y_Top]);
            }
        }

        Roof__Bamboo__Check__Bottom(Tiles, Depth, X, Y, Id_Plane);
    }

    public void Roof__Bamboo__Plane__Slot(int Id)
    {
        ts.Same__Container__Slot__Vertical();

        Roof__Bamboo__Plane__Set(Id);
    }

    /// <summary>
    /// Sprite_Multi_Vertical builds both sprites from the bamboo plane name, and the colour pair is
    /// applied after them.
    /// </summary>
    void Roof__Bamboo__Plane__Set(int Id)
    {
        ts.Sprite_Multi_Vertical(Id, 2, _roof.sprite_Name.bamboo + str_Plane);

        Roof__Bamboo__Color(Id);
    }
    #endregion

    #region Left.
    /// <summary>
    /// Left bamboo slope. Its joining side is to the right, where a plane or a right slope can
    /// carry the roof on upward.
    /// </summary>
    void Roof__Bamboo__Slope__Left(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container(2);
        ts.Same_Slot_Vertical();

        Roof__Bamboo__Slope__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.roof.bamboo.brown_B.plane, _Tile.id.japanese.frame.roof.bamboo.brown_B.slope_Right);

        Roof__Bamboo__Slope__Left__Set(Id);
    }

    /// <summary>
    /// y_Top can be set two ways. If the right column on this row holds a bamboo plane, the tile
    /// above that plane must be a plane, this same slope id or a right slope. Separately, a right
    /// slope directly in the right column on this row sets it. Example: a plane to the right with a
    /// right slope above it sets y_Top, but the same plane under open air does not.
    /// </summary>
    void Roof__Bamboo__Slope__Left__Check(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id, int Id_Plane, int Id_Slope_Right)
    {
        ts.Check_Same_Right_Loop(X, Id);

        int y = ts.Y__Top(Y, Id);
        if (mag.tile.Inside__World__Y(y))
        {
            int depth_Plane = _Tile.tiles[Id_Plane].depth;
            int id_Loop = Tiles[ts.tp.loop.x_Right._1, Y, depth_Plane].id;

            if (id_Loop == Id_Plane)
            {
                // id_Loop is reused for the row above the right neighbour. It is compared with the
                // plane id at the plane depth, while the slope id is read separately at the right
                // slope's depth.
                id_Loop = Tiles[ts.tp.loop.x_Right._1, y, depth_Plane].id;

                int depth_Slope = _Tile.tiles[Id_Slope_Right].depth;
                int id_2 = Tiles[ts.tp.loop.x_Right._1, y, depth_Slope].id;

                if (id_Loop == Id_Plane || id_2 == Id || id_2 == Id_Slope_Right)
                {
                    True(ref ts.tp.term[ts.tp.y_Top]);
                }
            }
        }

        // This read uses the tile's own Depth and sits outside the row test, since row Y itself is
        // always the tile's row.
        if (Tiles[ts.tp.loop.x_Right._1, Y, Depth].id == Id_Slope_Right)
        {
            True(ref ts.tp.term[ts.tp.y_Top]);
        }

        Roof__Bamboo__Check__Bottom(Tiles, Depth, X, Y, Id_Plane);
    }

    public void Roof__Bamboo__Slope__Left__Slot(int Id)
    {
        ts.Same__Container__Slot__Vertical();
        
        Roof__Bamboo__Slope__Left__Set(Id);
    }

    void Roof__Bamboo__Slope__Left__Set(int Id)
    {
        ts.Sprite_Multi_Vertical(Id, 2, _roof.sprite_Name.bamboo + str_Slope + str_Left);

        Roof__Bamboo__Color(Id);
    }
    #endregion

    #region Right.
    void Roof__Bamboo__Slope__Right(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Vertical();

        Roof__Bamboo__Slope__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.roof.bamboo.brown_B.plane, _Tile.id.japanese.frame.roof.bamboo.brown_B.slope_Left);

        Roof__Bamboo__Slope__Right__Set(Id);
    }

    /// <summary>
    /// This mirrors the left-slope check on the left column. A bamboo plane beside it with a plane,
    /// this slope or a left slope above sets y_Top, and so does a left slope directly beside it.
    /// </summary>
    void Roof__Bamboo__Slope__Right__Check(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id, int Id_Plane, int Id_Slope_Left)
    {
        ts.Check_Same_Left_Loop(X, Id);

        int y = ts.Y__Top(Y, Id);
        if (mag.tile.Inside__World__Y(y))
        {
            int depth_Plane = _Tile.tiles[Id_Plane].depth;
            int id_Loop = Tiles[ts.tp.loop.x_Left._1, Y, depth_Plane].id;

            if (id_Loop == Id_Plane)
            {
                id_Loop = Tiles[ts.tp.loop.x_Left._1, y, depth_Plane].id;

                int depth_Slope = _Tile.tiles[Id_Slope_Left].depth;
                int id_2 = Tiles[ts.tp.loop.x_Left._1, y, depth_Slope].id;

                if (id_Loop == Id_Plane || id_2 == Id || id_2 == Id_Slope_Left)
                {
                    True(ref ts.tp.term[ts.tp.y_Top]);
                }
            }
        }

        if (Tiles[ts.tp.loop.x_Left._1, Y, Depth].id == Id_Slope_Left)
        {
            True(ref ts.tp.term[ts.tp.y_Top]);
        }

        Roof__Bamboo__Check__Bottom(Tiles, Depth, X, Y, Id_Plane);
    }

    public void Roof__Bamboo__Slope__Right__Slot(int Id)
    {
        ts.Same__Container__Slot__Vertical();
        
        Roof__Bamboo__Slope__Right__Set(Id);
    }

    void Roof__Bamboo__Slope__Right__Set(int Id)
    {
        ts.Sprite_Multi_Vertical(Id, 2, _roof.sprite_Name.bamboo + str_Slope + str_Right);

        Roof__Bamboo__Color(Id);
    }
    #endregion
    #endregion

    #region Tile.
    #region Standard:
    #region Plane.
    /// <summary>
    /// True for any standard-tile plane or slope of the six colours, or for any steeple piece.
    /// </summary>
    public bool Term__Roof__Tile(int Id)
    {
        if (Term__Roof__Tile__Standard(Id) || Term__Roof__Tile__Steeple(Id))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Each colour set gets a main and a second tint. Black pairs grey 95 with brown a 4, and the
    /// other five pair shade 6 with a lower shade of the same hue. Ids outside all six sets get no
    /// colour call.
    /// </summary>
    void Roof__Tile__Standard__Color(int Id)
    {
        if (Term__Roof__Tile__Standard__Color__Black(Id))
        {
            ts._Sprite_Color(_Palette._grey._95, _Palette._brown.a._4);
        }
        else if (Term__Roof__Tile__Standard__Color__Red(Id))
        {
            ts._Sprite_Color(_Palette._red._6, _Palette._red._3);
        }
        else if (Term__Roof__Tile__Standard__Color__Green_B(Id))
        {
            ts._Sprite_Color(_Palette._green.b._6, _Palette._green.b._3);
        }
        else if (Term__Roof__Tile__Standard__Color__Greenblue(Id))
        {
            ts._Sprite_Color(_Palette._greenblue._6, _Palette._greenblue._2_5);
        }
        else if (Term__Roof__Tile__Standard__Color__Blue_B(Id))
        {
            ts._Sprite_Color(_Palette._blue.b._6, _Palette._blue.b._3);
        }
        else if (Term__Roof__Tile__Standard__Color__Purple_B(Id))
        {
            ts._Sprite_Color(_Palette._purple.b._6, _Palette._purple.b._3);
        }
    }

    public bool Term__Roof__Tile__Standard(int Id)
    {
        if (Term__Roof__Tile__Standard__Color__Black(Id) || Term__Roof__Tile__Standard__Color__Red(Id) || Term__Roof__Tile__Standard__Color__Green_B(Id) || Term__Roof__Tile__Standard__Color__Greenblue(Id) || Term__Roof__Tile__Standard__Color__Blue_B(Id) || Term__Roof__Tile__Standard__Color__Purple_B(Id))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// True when Id is the plane or either slope of the given colour set. Each
    /// Term__Roof__Tile__Standard__Color__ helper below simply passes its own set.
    /// </summary>
    bool Term__Roof__Tile__Standard__Color(int Id, _Tile.Id.Japanese.Frame.Roof_ Roof)
    {
        if (Id == Roof.plane || Id == Roof.slope_Left || Id == Roof.slope_Right)
        {
            return true;
        }
        return false;
    }

    bool Term__Roof__Tile__Standard__Color__Black(int Id)
    {
        if (Term__Roof__Tile__Standard__Color(Id, _Tile.id.japanese.frame.roof.tile.standard.black))
        {
            return true;
        }
        return false;
    }

    bool Term__Roof__Tile__Standard__Color__Red(int Id)
    {
        if (Term__Roof__Tile__Standard__Color(Id, _Tile.id.japanese.frame.roof.tile.standard.red))
        {
            return true;
        }
        return false;
    }

    bool Term__Roof__Tile__Standard__Color__Green_B(int Id)
    {
        if (Term__Roof__Tile__Standard__Color(Id, _Tile.id.japanese.frame.roof.tile.standard.green_B))
        {
            return true;
        }
        return false;
    }

    bool Term__Roof__Tile__Standard__Color__Greenblue(int Id)
    {
        if (Term__Roof__Tile__Standard__Color(Id, _Tile.id.japanese.frame.roof.tile.standard.greenblue))
        {
            return true;
        }
        return false;
    }

    bool Term__Roof__Tile__Standard__Color__Blue_B(int Id)
    {
        if (Term__Roof__Tile__Standard__Color(Id, _Tile.id.japanese.frame.roof.tile.standard.blue_B))
        {
            return true;
        }
        return false;
    }

    bool Term__Roof__Tile__Standard__Color__Purple_B(int Id)
    {
        if (Term__Roof__Tile__Standard__Color(Id, _Tile.id.japanese.frame.roof.tile.standard.purple_B))
        {
            return true;
        }
        return false;
    }

    public bool Term__Roof__Tile__Standard__Plane(int Id)
    {
        if (Id == _Tile.id.japanese.frame.roof.tile.standard.black.plane || Id == _Tile.id.japanese.frame.roof.tile.standard.red.plane || Id == _Tile.id.japanese.frame.roof.tile.standard.green_B.plane || Id == _Tile.id.japanese.frame.roof.tile.standard.greenblue.plane || Id == _Tile.id.japanese.frame.roof.tile.standard.blue_B.plane || Id == _Tile.id.japanese.frame.roof.tile.standard.purple_B.plane)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Standard tile plane. One colour set is chosen from Id and passed whole to the check, so
    /// every neighbour comparison stays inside that colour and different colours never join.
    /// </summary>
    void Roof__Tile__Standard__Plane(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        Roof__Tile__Standard__Plane__Container();

        if (Id == _Tile.id.japanese.frame.roof.tile.standard.black.plane)
        {
            Roof__Tile__Standard__Plane__Check(Tiles, X, Y, _Tile.id.japanese.frame.roof.tile.standard.black);
        }
        else if (Id == _Tile.id.japanese.frame.roof.tile.standard.red.plane)
        {
            Roof__Tile__Standard__Plane__Check(Tiles, X, Y, _Tile.id.japanese.frame.roof.tile.standard.red);
        }
        else if (Id == _Tile.id.japanese.frame.roof.tile.standard.green_B.plane)
        {
            Roof__Tile__Standard__Plane__Check(Tiles, X, Y, _Tile.id.japanese.frame.roof.tile.standard.green_B);
        }
        else if (Id == _Tile.id.japanese.frame.roof.tile.standard.greenblue.plane)
        {
            Roof__Tile__Standard__Plane__Check(Tiles, X, Y, _Tile.id.japanese.frame.roof.tile.standard.greenblue);
        }
        else if (Id == _Tile.id.japanese.frame.roof.tile.standard.blue_B.plane)
        {
            Roof__Tile__Standard__Plane__Check(Tiles, X, Y, _Tile.id.japanese.frame.roof.tile.standard.blue_B);
        }
        else if (Id == _Tile.id.japanese.frame.roof.tile.standard.purple_B.plane)
        {
            Roof__Tile__Standard__Plane__Check(Tiles, X, Y, _Tile.id.japanese.frame.roof.tile.standard.purple_B);
        }

        Roof__Tile__Standard__Plane__Set(Id);
    }

    /// <summary>
    /// Shared by the handler and its slot version, so both use Same__Container(4) with term indices
    /// 2 and 3 as the left and right corner flags that the Set reads.
    /// </summary>
    void Roof__Tile__Standard__Plane__Container()
    {
        ts.Same__Container(4);
        ts.Same_Slot_Vertical();

        Set(ref ts.tp.slope_Left, 2);
        Set(ref ts.tp.slope_Right, 3);
    }

    /// <summary>
    /// Slope ids are always read at the left slope's depth and plane ids at the plane's depth. When
    /// the row above is outside the world, neither y_Top nor the corner flags are set, but y_Bottom
    /// is still checked.
    /// </summary>
    void Roof__Tile__Standard__Plane__Check(Tile__Manager.Tile[,,] Tiles,
            int X, int Y, _Tile.Id.Japanese.Frame.Roof_ Roof)
    {
        int depth_Plane = _Tile.tiles[Roof.plane].depth;
        int depth_Slope_Left = _Tile.tiles[Roof.slope_Left].depth;

        int y = ts.Y__Top(Y, Roof.plane);
        if (mag.tile.Inside__World__Y(y))
        {
            int id_Plane = Tiles[X, y, depth_Plane].id;

            int id_Slope_Left = Tiles[X, y, depth_Slope_Left].id;
            // A plane or a slope of either direction above means the roof continues upward, so
            // this piece is not the top of its column.
            if (id_Plane == Roof.plane || id_Slope_Left == Roof.slope_Left || id_Slope_Left == Roof.slope_Right)
            {
                True(ref ts.tp.term[ts.tp.y_Top]);
            }

            // The neighbour columns are computed only inside this branch, because only the two
            // corner checks that follow read them.
            ts.Horizontal__Loop__Tile(X, Roof.plane);

            // A left corner needs a left slope both directly above and in the left column on this
            // row. The right corner mirrors this with right slopes in the right column.
            Roof__Tile__Standard__Plane__Check__Corner(Tiles, depth_Slope_Left, X, ts.tp.loop.x_Left._1, Y, y, Roof.slope_Left, ts.tp.slope_Left);

            Roof__Tile__Standard__Plane__Check__Corner(Tiles, depth_Slope_Left, X, ts.tp.loop.x_Right._1, Y, y, Roof.slope_Right, ts.tp.slope_Right);
        }

        Set(ref y, ts.Y__Bottom(Y, Roof.plane));
        if (mag.tile.Inside__World__Y(y))
        {
            int id_Plane = Tiles[X, y, depth_Plane].id;
            if (id_Plane == Roof.plane)
            {
                True(ref ts.tp.term[ts.tp.y_Bottom]);
            }
        }
    }

    /// <summary>
    /// Both reads must match for the flag to be set. A slope only above, or only beside, leaves the
    /// corner flag unchanged.
    /// </summary>
    void Roof__Tile__Standard__Plane__Check__Corner(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int X_Hor, int Y, int Y__Top, int Id_Slope, int Term)
    {
        if (Tiles[X, Y__Top, Depth].id == Id_Slope)
        {
            if (Tiles[X_Hor, Y, Depth].id == Id_Slope)
            {
                True(ref ts.tp.term[Term]);
            }
        }
    }

    public void Roof__Tile__Standard__Plane__Slot(int Id)
    {
        Roof__Tile__Standard__Plane__Container();

        Roof__Tile__Standard__Plane__Set(Id);
    }

    /// <summary>
    /// Both sprites get the same plane name and the same suffixes. Example: a plane with another
    /// plane above and open space below takes the branch for y_Top set and y_Bottom unset and gets
    /// Bottom. That also marks the top as covered, so a corner suffix can follow.
    /// </summary>
    void Roof__Tile__Standard__Plane__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, string.Empty);

        Sets(ref ts.tp.sprite_Names,
            _roof.sprite_Name.tile.standard + str_Plane);
        ts.Sprite_Multi_Depth(2);

        bool is_Top_Open = true;
        // The four branches cover every combination of the two flags, so exactly one suffix among
        // Single, Middle, Top and Bottom is added.
        if (!ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom])
        {
            ts._Strings_Add(str_Single);
        }
        else if (ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom])
        {
            ts._Strings_Add(str_Middle);
            False(ref is_Top_Open);
        }
        else if (!ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom])
        {
            ts._Strings_Add(str_Top);
        }
        else if (ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom])
        {
            ts._Strings_Add(str_Bottom);
            False(ref is_Top_Open);
        }

        // is_Top_Open false means a piece sits above this one, which is the only case where a slope
        // corner can join here.
        if (!is_Top_Open)
        {
            // A corner is only added when something sits above. The left flag takes precedence if
            // both corner flags are set.
            if (ts.tp.term[ts.tp.slope_Left])
            {
                ts._Strings_Add(str_Corner + str_Left);
            }
            else if (ts.tp.term[ts.tp.slope_Right])
            {
                // The right corner reuses the left-corner sprite and mirrors both objects by
                // multiplying their x scale by -1, instead of having a separate right-corner name.
                ts._Strings_Add(str_Corner + str_Left);

                int id = 0;

                ScaleMultiplyX(ts.tp.objs[id], -1f);
                ++id;

                ScaleMultiplyX(ts.tp.objs[id], -1f);
                ++id;
            }
        }

        ts._Sprites_Refresh();

        Roof__Tile__Standard__Color(Id);
    }
    #endregion

    #region Slope.
    /// <summary>
    /// For each of the six sets, the test passes Id to MyExtension.Inside_Equal with that set's
    /// slope_Left and slope_Right ids as bounds.
    /// </summary>
    public bool Term__Roof__Tile__Standard__Slope(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.japanese.frame.roof.tile.standard.black.slope_Left, _Tile.id.japanese.frame.roof.tile.standard.black.slope_Right) ||
            MyExtension.Inside_Equal(Id, _Tile.id.japanese.frame.roof.tile.standard.red.slope_Left, _Tile.id.japanese.frame.roof.tile.standard.red.slope_Right) ||
            MyExtension.Inside_Equal(Id, _Tile.id.japanese.frame.roof.tile.standard.green_B.slope_Left, _Tile.id.japanese.frame.roof.tile.standard.green_B.slope_Right) ||
            MyExtension.Inside_Equal(Id, _Tile.id.japanese.frame.roof.tile.standard.greenblue.slope_Left, _Tile.id.japanese.frame.roof.tile.standard.greenblue.slope_Right) ||
            MyExtension.Inside_Equal(Id, _Tile.id.japanese.frame.roof.tile.standard.blue_B.slope_Left, _Tile.id.japanese.frame.roof.tile.standard.blue_B.slope_Right) ||
            MyExtension.Inside_Equal(Id, _Tile.id.japanese.frame.roof.tile.standard.purple_B.slope_Left, _Tile.id.japanese.frame.roof.tile.standard.purple_B.slope_Right))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The chain only finds the colour set that owns Id. The branches are empty because the check
    /// already sets y_Bottom, and its true result only stops later sets from being tried.
    /// </summary>
    void Roof__Tile__Standard__Slope(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Vertical();

        if (Term__Roof__Tile__Standard__Slope__Check(Tiles, X, Y, Id, _Tile.id.japanese.frame.roof.tile.standard.black))
        {
        }
        else if (Term__Roof__Tile__Standard__Slope__Check(Tiles, X, Y, Id, _Tile.id.japanese.frame.roof.tile.standard.red))
        {
        }
        else if (Term__Roof__Tile__Standard__Slope__Check(Tiles, X, Y, Id, _Tile.id.japanese.frame.roof.tile.standard.green_B))
        {
        }
        else if (Term__Roof__Tile__Standard__Slope__Check(Tiles, X, Y, Id, _Tile.id.japanese.frame.roof.tile.standard.greenblue))
        {
        }
        else if (Term__Roof__Tile__Standard__Slope__Check(Tiles, X, Y, Id, _Tile.id.japanese.frame.roof.tile.standard.blue_B))
        {
        }
        else if (Term__Roof__Tile__Standard__Slope__Check(Tiles, X, Y, Id, _Tile.id.japanese.frame.roof.tile.standard.purple_B))
        {
        }

        Roof__Tile__Standard__Slope__Set(Id);
    }

    /// <summary>
    /// Returns whether Id passes this set's slope bounds. If it does, a plane of the same set
    /// directly below sets y_Bottom. A row below outside the world leaves the flag alone, but the
    /// method still returns true.
    /// </summary>
    bool Term__Roof__Tile__Standard__Slope__Check(Tile__Manager.Tile[,,] Tiles,
            int X, int Y, int Id, _Tile.Id.Japanese.Frame.Roof_ Roof)
    {
        if (MyExtension.Inside_Equal(Id, Roof.slope_Left, Roof.slope_Right))
        {
            int y = ts.Y__Bottom(Y, Id);
            if (mag.tile.Inside__World__Y(y))
            {
                int depth = _Tile.tiles[Roof.plane].depth;

                int id = Tiles[X, y, depth].id;
                if (id == Roof.plane)
                {
                    True(ref ts.tp.term[ts.tp.y_Bottom]);
                }
            }

            return true;
        }
        else
        {
            return false;
        }
    }

    public void Roof__Tile__Standard__Slope__Slot(int Id)
    {
        ts.Same__Container__Slot__Vertical();

        Roof__Tile__Standard__Slope__Set(Id);
    }

    /// <summary>
    /// Both slope directions start from the left-slope name here. A plane beneath gives Top and
    /// anything else gives Bottom, and the colour pair follows the refresh.
    /// </summary>
    void Roof__Tile__Standard__Slope__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _roof.sprite_Name.tile.standard + str_Slope + str_Left, true);

        if (ts.tp.term[ts.tp.y_Bottom])
        {
            ts._Strings_Add(str_Top);
        }
        else
        {
            ts._Strings_Add(str_Bottom);
        }

        ts._Sprites_Refresh();
        Roof__Tile__Standard__Color(Id);
    }
    #endregion
    #endregion

    #region Steeple.
    bool Term__Roof__Tile__Steeple(int Id)
    {
        if (Term__Roof__Tile__Steeple__Plane(Id) || Term__Roof__Tile__Steeple__Slope(Id))
        {
            return true;
        }
        return false;
    }

    #region Plane.
    bool Term__Roof__Tile__Steeple__Plane(int Id)
    {
        if (Id == _Tile.id.japanese.frame.roof.tile.steeple.black.standard.plane ||
            Id == _Tile.id.japanese.frame.roof.tile.steeple.black.black_Golden.plane ||
            Id == _Tile.id.japanese.frame.roof.tile.steeple.black.white_Golden.plane)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Steeple plane. Term indices 2 and 3 hold corner flags set from slopes above. The chain of
    /// checks only finds the colour variant, and the matching check does all the neighbour work.
    /// </summary>
    void Roof__Tile__Steeple__Plane(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container(4);
        ts.Same_Slot_Vertical();

        Set(ref ts.tp.slope_Left, 2);
        Set(ref ts.tp.slope_Right, 3);

        if (Term__Roof__Tile__Steeple__Plane__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.roof.tile.steeple.black.standard))
        {
        }
        else if (Term__Roof__Tile__Steeple__Plane__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.roof.tile.steeple.black.black_Golden))
        {
        }
        else if (Term__Roof__Tile__Steeple__Plane__Check(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.roof.tile.steeple.black.white_Golden))
        {
        }

        // The name is assembled as the steeple base, then the variant (Black, BlackBlackGolden or
        // BlackWhiteGolden), then Plane, then a corner or vertical suffix.
        ts._Set_Sprite_Name(_roof.sprite_Name.tile.steeple);

        if (Id == _Tile.id.japanese.frame.roof.tile.steeple.black.standard.plane)
        {
            ts._String_Add(str_Black);
        }
        else if (Id == _Tile.id.japanese.frame.roof.tile.steeple.black.black_Golden.plane)
        {
            ts._String_Add(str_Black + str_Black + str_Golden);
        }
        else if (Id == _Tile.id.japanese.frame.roof.tile.steeple.black.white_Golden.plane)
        {
            ts._String_Add(str_Black + str_White + str_Golden);
        }
        ts._String_Add(str_Plane);

        // Any slope above switches to the corner sprite with vertical suffixes. That sprite is
        // named as the right corner, and a left slope above mirrors object 0 by flipping its x
        // scale. Without a corner, a plane below gives Top and otherwise Bottom.
        if (ts.tp.term[ts.tp.slope_Left] || ts.tp.term[ts.tp.slope_Right])
        {
            ts._String_Add(str_Corner + str_Right);

            if (ts.tp.term[ts.tp.slope_Left])
            {
                ScaleMultiplyX(ts.tp.objs[0], -1f);
            }

            ts.name.Direction_Vertical();
        }
        else if (ts.tp.term[ts.tp.y_Bottom])
        {
            ts._String_Add(str_Top);
        }
        else
        {
            ts._String_Add(str_Bottom);
        }

        ts._Sprite_Refresh();
    }    

    /// <summary>
    /// Returns false without reading Tiles unless Id is this variant's plane. Corners are tested
    /// only when the row above exists, and y_Bottom needs this same variant's plane below at the
    /// tile's own Depth.
    /// </summary>
    bool Term__Roof__Tile__Steeple__Plane__Check(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id, _Tile.Id.Japanese.Frame.Roof_ Roof)
    {
        if (Id == Roof.plane)
        {
            int y = ts.Y__Top(Y, Id);
            if (mag.tile.Inside__World__Y(y))
            {
                ts.Horizontal__Loop__Tile(X, Id);

                // The pairing is crossed. A left slope above is checked against the right column
                // for a right slope, and a right slope above against the left column for a left
                // slope.
                Roof__Tile__Steeple__Plane__Check__Corner(Tiles, Depth, X, ts.tp.loop.x_Right._1, y, Roof.slope_Left, Roof.slope_Right, ts.tp.slope_Left);

                Roof__Tile__Steeple__Plane__Check__Corner(Tiles, Depth, X, ts.tp.loop.x_Left._1, y, Roof.slope_Right, Roof.slope_Left, ts.tp.slope_Right);
            }

            Set(ref y, ts.Y__Bottom(Y, Id));
            if (mag.tile.Inside__World__Y(y))
            {
                if (Tiles[X, y, Depth].id == Roof.plane)
                {
                    True(ref ts.tp.term[ts.tp.y_Bottom]);
                }
            }

            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// A matching slope above always sets its corner flag. If the column beside it on that same row
    /// does not hold the opposite slope, y_Top is also set. Example: a left slope above with a
    /// right slope above-right sets only the left corner flag; with anything else above-right it
    /// also sets y_Top.
    /// </summary>
    void Roof__Tile__Steeple__Plane__Check__Corner(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int X_Hor, int Y, int Id_Slope_1, int Id_Slope_2, int Term)
    {
        if (Tiles[X, Y, Depth].id == Id_Slope_1)
        {
            True(ref ts.tp.term[Term]);

            if (Tiles[X_Hor, Y, Depth].id != Id_Slope_2)
            {
                True(ref ts.tp.term[ts.tp.y_Top]);
            }
        }
    }
    #endregion

    #region Slope.
    bool Term__Roof__Tile__Steeple__Slope(int Id)
    {
        if (Id == _Tile.id.japanese.frame.roof.tile.steeple.black.standard.slope_Left || Id == _Tile.id.japanese.frame.roof.tile.steeple.black.standard.slope_Right ||
            Id == _Tile.id.japanese.frame.roof.tile.steeple.black.black_Golden.slope_Left || Id == _Tile.id.japanese.frame.roof.tile.steeple.black.black_Golden.slope_Right ||
            Id == _Tile.id.japanese.frame.roof.tile.steeple.black.white_Golden.slope_Left || Id == _Tile.id.japanese.frame.roof.tile.steeple.black.white_Golden.slope_Right)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Steeple slope. After Same__Container(2), the two assignments make term slot 0 the joint flag
    /// and slot 1 the y_Bottom flag for this tile, so the Set below reads them through those
    /// fields.
    /// </summary>
    void Roof__Tile__Steeple__Slope(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container(2);

        int id = 0;

        Set(ref ts.tp.joint, id); ++id;
        Set(ref ts.tp.y_Bottom, id); ++id;

        // The left and right checks alternate for each colour variant. The first one whose Id
        // matches does its reads and stops the chain.
        if (Term__Roof__Tile__Steeple__Slope__Check__Left(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.roof.tile.steeple.black.standard))
        {
        }
        else if (Term__Roof__Tile__Steeple__Slope__Check__Right(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.roof.tile.steeple.black.standard))
        {
        }
        else if (Term__Roof__Tile__Steeple__Slope__Check__Left(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.roof.tile.steeple.black.black_Golden))
        {
        }
        else if (Term__Roof__Tile__Steeple__Slope__Check__Right(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.roof.tile.steeple.black.black_Golden))
        {
        }
        else if (Term__Roof__Tile__Steeple__Slope__Check__Left(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.roof.tile.steeple.black.white_Golden))
        {
        }
        else if (Term__Roof__Tile__Steeple__Slope__Check__Right(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.roof.tile.steeple.black.white_Golden))
        {
        }

        // The variant part of the name matches the plane's wording, so a slope and the plane below
        // it come from the same variant sprites.
        ts._Set_Sprite_Name(_roof.sprite_Name.tile.steeple);

        if (Id == _Tile.id.japanese.frame.roof.tile.steeple.black.standard.slope_Left || Id == _Tile.id.japanese.frame.roof.tile.steeple.black.standard.slope_Right)
        {
            ts._String_Add(str_Black);
        }
        else if (Id == _Tile.id.japanese.frame.roof.tile.steeple.black.black_Golden.slope_Left || Id == _Tile.id.japanese.frame.roof.tile.steeple.black.black_Golden.slope_Right)
        {
            ts._String_Add(str_Black + str_Black + str_Golden);
        }
        else if (Id == _Tile.id.japanese.frame.roof.tile.steeple.black.white_Golden.slope_Left || Id == _Tile.id.japanese.frame.roof.tile.steeple.black.white_Golden.slope_Right)
        {
            ts._String_Add(str_Black + str_White + str_Golden);
        }

        // Every steeple slope, left or right, is named with Slope plus Right, and no mirroring is
        // applied in this method.
        ts._String_Add(str_Slope + str_Right);

        // The joint flag has priority: a meeting slope gives Top even when a plane lies below.
        // Otherwise a plane below gives Middle, and a slope with neither gives Bottom.
        if (ts.tp.term[ts.tp.joint])
        {
            ts._String_Add(str_Top);
        }
        else if (ts.tp.term[ts.tp.y_Bottom])
        {
            ts._String_Add(str_Middle);
        }
        else
        {
            ts._String_Add(str_Bottom);
        }

        ts._Sprite_Refresh();
    }

    bool Term__Roof__Tile__Steeple__Slope__Check__Left(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id, _Tile.Id.Japanese.Frame.Roof_ Roof)
    {
        if (Term__Roof__Tile__Steeple__Slope__Check_(Tiles, Depth, X, Y, Id, Roof.slope_Left, Roof.slope_Right, right, Roof))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    bool Term__Roof__Tile__Steeple__Slope__Check__Right(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id, _Tile.Id.Japanese.Frame.Roof_ Roof)
    {
        if (Term__Roof__Tile__Steeple__Slope__Check_(Tiles, Depth, X, Y, Id, Roof.slope_Right, Roof.slope_Left, left, Roof))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// When Id equals Id_Check, a plane of the variant below sets y_Bottom. The column at X plus
    /// Joint_Direction, wrapped by Loop against the world width, is then compared with the opposite
    /// slope Id_Slope. A left slope is checked towards right and a right slope towards left, so two
    /// slopes meeting at a ridge both set the joint flag.
    /// </summary>
    bool Term__Roof__Tile__Steeple__Slope__Check_(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id, int Id_Check, int Id_Slope, int Joint_Direction, _Tile.Id.Japanese.Frame.Roof_ Roof)
    {
        if (Id == Id_Check)
        {
            int y = ts.Y__Bottom(Y, Id);
            if (mag.tile.Inside__World__Y(y))
            {
                if (Tiles[X, y, Depth].id == Roof.plane)
                {
                    True(ref ts.tp.term[ts.tp.y_Bottom]);
                }
            }

            // The shared ts.tp.loop.x is overwritten here. Loop brings the shifted column back
            // against the world width before it is used as an index.
            Set(ref ts.tp.loop.x, X + Joint_Direction);
            Loop(ref ts.tp.loop.x, mag.tile.world_Size.width);
            if (Tiles[ts.tp.loop.x, Y, Depth].id == Id_Slope)
            {
                True(ref ts.tp.term[ts.tp.joint]);
            }

            return true;
        }
        else
        {
            return false;
        }
    }
    #endregion
    #endregion
    #endregion
    #endregion

    #region Torii.
    public bool Term__Torii__Foot(int Id)
    {
        if (Id == _Tile.id.japanese.frame.torii.foot_Black || Id == _Tile.id.japanese.frame.torii.foot_Grey)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Torii foot. When Check_Same_Top leaves y_Top unset, the foot is the top of its stack and
    /// uses Top, and a covered foot uses Bottom.
    /// </summary>
    void Torii__Foot(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Vertical();
        ts.Check_Same_Top(Tiles, Depth, X, Y, Id);

        ts._Set_Sprite_Name(_torii.sprite_Name.standard + str_Foot);

        if (!ts.tp.term[ts.tp.y_Top])
        {
            ts._String_Add(str_Top);
        }
        else
        {
            ts._String_Add(str_Bottom);
        }

        ts._Sprite_Refresh();
    }

    public bool Term__Torii__Column(int Id)
    {
        if (Id == _Tile.id.japanese.frame.torii.red.column || Id == _Tile.id.japanese.frame.torii.brown_A.column)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Torii column. The name is built as base, then colour, then _Column, then Top or Bottom, then
    /// optionally _Beam or _Wedge, and the collider is chosen in the same pass.
    /// </summary>
    void Torii__Column(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts._Set_Sprite_Name(_torii.sprite_Name.standard);
        
        if (Id == _Tile.id.japanese.frame.torii.red.column)
        {
            ts._String_Add(str_Red);
        }
        else if (Id == _Tile.id.japanese.frame.torii.brown_A.column)
        {
            ts._String_Add(str_Brown + str_A);
        }

        ts._String_Add(_torii.sprite_Name.column);

        ts.Same__Container(4);
        ts.Same_Slot_Vertical();

        // Local term indices for the beam and wedge flags inside the four-slot container.
        // Torii__Column__Check gets them as parameters so it writes the same slots the branches
        // below read.
        int term_Is_Beam = 2;
        int term_Is_Wedge = 3;

        ts.Check_Same_Vertical(Tiles, Depth, X, Y, Id);

        if (Id == _Tile.id.japanese.frame.torii.red.column)
        {
            Torii__Column__Check(Tiles, Depth, X, Y, Id, term_Is_Beam, term_Is_Wedge, _Tile.id.japanese.frame.torii.red.beam);
        }
        else if (Id == _Tile.id.japanese.frame.torii.brown_A.column)
        {
            Torii__Column__Check(Tiles, Depth, X, Y, Id, term_Is_Beam, term_Is_Wedge, _Tile.id.japanese.frame.torii.brown_A.beam);
        }

        if (!ts.tp.term[ts.tp.y_Top])
        {
            ts._String_Add(str_Top);
        }
        else
        {
            ts._String_Add(str_Bottom);
        }

        // A beam through the column makes it a platform. Without a beam, a column with more column
        // above gets an empty collider, and the topmost column keeps whatever collider it already
        // had. Example: a red column with red beams in both neighbour columns on its row gets
        // _Beam and a platform.
        if (ts.tp.term[term_Is_Beam])
        {
            ts._String_Add(_torii.sprite_Name.beam);
            mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.platform);
        }
        else
        {
            if (ts.tp.term[ts.tp.y_Top])
            {
                mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.empty);
            }

            if (ts.tp.term[term_Is_Wedge])
            {
                ts._String_Add(_torii.sprite_Name.wedge);
            }
        }

        ts._Sprite_Refresh();
    }

    /// <summary>
    /// Beam needs this colour's beam in both neighbour columns on this row. Wedge needs no beam
    /// beside it on this row but beams in both neighbour columns on the row below. The &amp;&amp;
    /// chain tests that row against the world bounds before any read of it.
    /// </summary>
    void Torii__Column__Check(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id, int Is_Beam, int Is_Wedge, int Id_Beam)
    {
        ts.Horizontal__Loop__Tile(X, Id);

        if (Tiles[ts.tp.loop.x_Left._1, Y, Depth].id == Id_Beam &&
            Tiles[ts.tp.loop.x_Right._1, Y, Depth].id == Id_Beam)
        {
            True(ref ts.tp.term[Is_Beam]);
        }

        int y = ts.Y__Bottom(Y, Id);
        if (mag.tile.Inside__World__Y(y) &&
            Tiles[ts.tp.loop.x_Left._1, Y, Depth].id != Id_Beam &&
            Tiles[ts.tp.loop.x_Right._1, Y, Depth].id != Id_Beam &&
            Tiles[ts.tp.loop.x_Left._1, y, Depth].id == Id_Beam &&
            Tiles[ts.tp.loop.x_Right._1, y, Depth].id == Id_Beam)
        {
            True(ref ts.tp.term[Is_Wedge]);
        }
    }

    public bool Term__Torii__Top(int Id)
    {
        if (Id == _Tile.id.japanese.frame.torii.red.top.black || Id == _Tile.id.japanese.frame.torii.brown_A.top.black)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Torii top. Middle is used when both sides join or neither does, Left when only the right
    /// side joins, making this the left end, and Right when only the left side joins.
    /// </summary>
    void Torii__Top(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Check__Horizontal(Tiles, Depth, X, Y, Id);

        ts._Set_Sprite_Name(_torii.sprite_Name.standard);

        if (Id == _Tile.id.japanese.frame.torii.red.top.black)
        {
            ts._String_Add(str_Red);
            ts._String_Add(str_Black);
        }
        else if (Id == _Tile.id.japanese.frame.torii.brown_A.top.black)
        {
            ts._String_Add(str_Brown + str_A);
            ts._String_Add(str_Black);
        }

        ts._String_Add(str_Top);

        // && binds tighter than ||, so this reads as (neither side joins) or (both sides join).
        if (!ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right] ||
            ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right])
        {
            ts._String_Add(str_Middle);
        }
        else if (!ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right])
        {
            ts._String_Add(str_Left);
        }
        else if (ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right])
        {
            ts._String_Add(str_Right);
        }

        ts._Sprite_Refresh();
    }
    #endregion

    #region Japanese_Jinja.
    #region Card.
    /// <summary>
    /// True for any of the five colours in either card size.
    /// </summary>
    public bool Term__Jinja__Card(int Id)
    {
        if (Term__Jinja__Card__Size__1(Id) || Term__Jinja__Card__Size__2_1(Id))
        {
            return true;
        }
        return false;
    }

    bool Term__Jinja__Card__Size_(int Id, _Tile.Id.Japanese.Frame.Jinja.Card_ Card)
    {
        if (Id == Card.red || Id == Card.green || Id == Card.blue || Id == Card.purple || Id == Card.black)
        {
            return true;
        }
        return false;
    }

    bool Term__Jinja__Card__Size__1(int Id)
    {
        if (Term__Jinja__Card__Size_(Id, _Tile.id.japanese.frame.jinja.card.size_1))
        {
            return true;
        }
        return false;
    }

    bool Term__Jinja__Card__Size__2_1(int Id)
    {
        if (Term__Jinja__Card__Size_(Id, _Tile.id.japanese.frame.jinja.card.size_2_1))
        {
            return true;
        }
        return false;
    }

    public bool Term__Jinja__Card__Color__Red(int Id)
    {
        if (Id == _Tile.id.japanese.frame.jinja.card.size_1.red || Id == _Tile.id.japanese.frame.jinja.card.size_2_1.red)
        {
            return true;
        }
        return false;
    }

    public bool Term__Jinja__Card__Color__Green(int Id)
    {
        if (Id == _Tile.id.japanese.frame.jinja.card.size_1.green || Id == _Tile.id.japanese.frame.jinja.card.size_2_1.green)
        {
            return true;
        }
        return false;
    }

    public bool Term__Jinja__Card__Color__Blue(int Id)
    {
        if (Id == _Tile.id.japanese.frame.jinja.card.size_1.blue || Id == _Tile.id.japanese.frame.jinja.card.size_2_1.blue)
        {
            return true;
        }
        return false;
    }

    public bool Term__Jinja__Card__Color__Purple(int Id)
    {
        if (Id == _Tile.id.japanese.frame.jinja.card.size_1.purple || Id == _Tile.id.japanese.frame.jinja.card.size_2_1.purple)
        {
            return true;
        }
        return false;
    }

    public bool Term__Jinja__Card__Color__Black(int Id)
    {
        if (Id == _Tile.id.japanese.frame.jinja.card.size_1.black || Id == _Tile.id.japanese.frame.jinja.card.size_2_1.black)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Two sprites with no neighbour checks. Sprite 0 takes the colour found from Id across both
    /// sizes, and sprite 1 always takes orange b 3. Sprite 0 gets no colour call if the id matches
    /// none of the five colours.
    /// </summary>
    public void Jinja__Card(int Id)
    {
        ts.Sprite_Multi(Id, 2, _japanese_Jinja.sprite_Name.card);

        if (Term__Jinja__Card__Color__Red(Id))
        {
            ts._Sprite_Color(_Palette._red._4);
        }
        else if (Term__Jinja__Card__Color__Green(Id))
        {
            ts._Sprite_Color(_Palette._green.b._5_25);
        }
        else if (Term__Jinja__Card__Color__Blue(Id))
        {
            ts._Sprite_Color(_Palette._blue.b._4_25);
        }
        else if (Term__Jinja__Card__Color__Purple(Id))
        {
            ts._Sprite_Color(_Palette._purple.b._3_75);
        }
        else if (Term__Jinja__Card__Color__Black(Id))
        {
            ts._Sprite_Color(_Palette._grey._95);
        }

        ts._Sprite_Color(_Palette._orange.b._3, 1);
    }
    #endregion

    #region Stone_Light.
    /// <summary>
    /// Accepts ids that MyExtension.Inside_Equal places between the orange and blue stone-light
    /// ids.
    /// </summary>
    public bool Term__Stone_Light(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.japanese.frame.jinja.stone_Light.grey.orange, _Tile.id.japanese.frame.jinja.stone_Light.grey.blue))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Matches the orange stone-light id, which the Set below gives the yellow fire colour.
    /// </summary>
    public bool Term__Stone_Light__Yellow(int Id)
    {
        if (Id == _Tile.id.japanese.frame.jinja.stone_Light.grey.orange)
        {
            return true;
        }
        return false;
    }

    public bool Term__Stone_Light__Blue(int Id)
    {
        if (Id == _Tile.id.japanese.frame.jinja.stone_Light.grey.blue)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The tile's effect is toggled from ts.effect.Term__Light__Tile_Effect for row Y. The light is
    /// then drawn from the tile's own toggle state and the current step of the shared fire
    /// animation, so every lit stone light uses the same step.
    /// </summary>
    void Jinja__Stone_Light(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        Active(
                ref Tiles[X, Y, Depth].effect,
                ts.effect.Term__Light__Tile_Effect(Y)
            );

        Jinja__Stone_Light__Set(Id,
                Tiles[X, Y, Depth].toggle.state,
                ts.animation.types[ts.animation._id.fire].step
            );
    }

    /// <summary>
    /// The slot version draws the light as on at animation step 1 and does not touch any tile
    /// effect.
    /// </summary>
    public void Jinja__Stone_Light__Slot(int Id)
    {
        Jinja__Stone_Light__Set(Id, on, 1);
    }

    /// <summary>
    /// Four sprites: 0 and 1 are the stone back and front and are always named and refreshed. 2 and
    /// 3 are the fire back and front and are only named and refreshed with Animation_Step while the
    /// light is on.
    /// </summary>
    void Jinja__Stone_Light__Set(int Id, int Toggle_State, int Animation_Step)
    {
        ts.Tile_Reset_Multi(Id, 4, _japanese_Jinja.sprite_Name.stone_Light);

        String_Add(ref ts.tp.sprite_Names[0], str_Standard + str_Back);
        String_Add(ref ts.tp.sprite_Names[1], str_Standard + str_Front);
        Sprite_Refresh(ref ts.tp.sprites[0], ts.tp.sprite_Names[0]);
        Sprite_Refresh(ref ts.tp.sprites[1], ts.tp.sprite_Names[1]);

        if (Toggle_State == on)
        {
            String_Add(ref ts.tp.sprite_Names[2], str_Fire + str_Back);
            String_Add(ref ts.tp.sprite_Names[3], str_Fire + str_Front);
            Sprite_Refresh(ref ts.tp.sprites[2], ts.tp.sprite_Names[2], Animation_Step);
            Sprite_Refresh(ref ts.tp.sprites[3], ts.tp.sprite_Names[3], Animation_Step);
        }

        // Off uses the same stone colours as step 2. When on, step 1 is slightly lighter, so the
        // stone flickers with the flame.
        if (Toggle_State == off)
        {
            ts._Sprite_Color(_Palette._grey._52_5, _Palette._grey._35);
        }
        else if (Animation_Step == 1)
        {
            ts._Sprite_Color(_Palette._grey._50, _Palette._grey._30);
        }
        else if (Animation_Step == 2)
        {
            ts._Sprite_Color(_Palette._grey._52_5, _Palette._grey._35);
        }

        // The fire colour starts at sprite index 2, the fire back. The orange id uses the yellow
        // fire palette and the blue id the blue one, and an unlit light gets no fire colour.
        if (Toggle_State == on)
        {
            int sprite_Index = 2;

            if (Id == _Tile.id.japanese.frame.jinja.stone_Light.grey.orange)
            {
                ts._nature_Element.Fire__Color(Animation_Step, ts._nature_Element._fire.id.yellow, sprite_Index);
            }
            else if (Id == _Tile.id.japanese.frame.jinja.stone_Light.grey.blue)
            {
                ts._nature_Element.Fire__Color(Animation_Step, ts._nature_Element._fire.id.blue, sprite_Index);
            }
        }
    }
    #endregion

    #region Hurdle.
    public bool Term__Jinja__Hurdle(int Id)
    {
        // Accepts ids that Inside_Equal places between the brown_B and red hurdle ids.
        if (MyExtension.Inside_Equal(Id, _Tile.id.japanese.frame.jinja.hurdle.brown_B, _Tile.id.japanese.frame.jinja.hurdle.red))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Two sprites with no neighbour checks. Each colour id pairs a main tint with a lower-numbered
    /// shade of the same hue for the second sprite.
    /// </summary>
    public void Jinja__Hurdle(int Id)
    {
        ts.Sprite_Multi(Id, 2, _japanese_Jinja.sprite_Name.hurdle);

        if (Id == _Tile.id.japanese.frame.jinja.hurdle.brown_B)
        {
            ts._Sprite_Color(_Palette._brown.b._4, _Palette._brown.b._2_75);
        }
        else if (Id == _Tile.id.japanese.frame.jinja.hurdle.red)
        {
            ts._Sprite_Color(_Palette._red._3_75, _Palette._red._2_75);
        }
    }
    #endregion

    #region Hemp_Rope.
    /// <summary>
    /// Every hemp rope variant counts as a neighbour, so standard, paper, scatter and droop pieces
    /// join into one continuous rope. Loop_X is the neighbour column on row Y at Depth, and
    /// Same_Slot is the flag index to set, x_Left or x_Right.
    /// </summary>
    void Jinja__Hemp_Rope__Check(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Loop_X, int Same_Slot)
    {
        int id = Tiles[Loop_X, Y, Depth].id;
        if (id == _Tile.id.japanese.frame.jinja.hemp_Rope.standard ||
            id == _Tile.id.japanese.frame.jinja.hemp_Rope.paper.left ||
            id == _Tile.id.japanese.frame.hide.jinja.hemp_Rope.paper.right ||
            id == _Tile.id.japanese.frame.jinja.hemp_Rope.paper._double ||
            id == _Tile.id.japanese.frame.jinja.hemp_Rope.hemp_Scatter ||
            id == _Tile.id.japanese.frame.jinja.hemp_Rope.rope_Droop.brown_B || id == _Tile.id.japanese.frame.jinja.hemp_Rope.rope_Droop.red)
        {
            True(ref ts.tp.term[Same_Slot]);
        }
    }

    void Jinja__Hemp_Rope__Joint__Check(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id_Joint)
    {
        // Reads the row at Y - 1 directly, not through Y__Top or Y__Bottom. is_Joint is set only
        // when that row is inside the world and holds Id_Joint at Depth.
        int y = Y - 1;
        if (mag.tile.Inside__World__Y(y))
        {
            if (Tiles[X, y, Depth].id == Id_Joint)
            {
                True(ref ts.tp.is_Joint);
            }
        }
    }

    #region Standard.
    public bool Term__Jinja__Hemp_Rope__Standard(int Id)
    {
        if (Id == _Tile.id.japanese.frame.jinja.hemp_Rope.standard)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Plain rope. Horizontal flags come from any rope neighbours, then one sprite gets horizontal
    /// direction suffixes.
    /// </summary>
    void Jinja__Hemp_Rope__Standard(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        ts.Horizontal__Loop__Tile(X, Id);
        
        Jinja__Hemp_Rope__Check(Tiles, Depth, X, Y, ts.tp.loop.x_Left._1, ts.tp.x_Left);
        Jinja__Hemp_Rope__Check(Tiles, Depth, X, Y, ts.tp.loop.x_Right._1, ts.tp.x_Right);

        Jinja__Hemp_Rope__Standard__Set(Id);
    }

    public void Jinja__Hemp_Rope__Standard__Slot(int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        Jinja__Hemp_Rope__Standard__Set(Id);
    }

    void Jinja__Hemp_Rope__Standard__Set(int Id)
    {
        ts._Set_Sprite_Name(_japanese_Jinja.sprite_Name.hemp_Rope.standard);
        ts.name.Direction_Horizontal();
        ts._Sprite_Refresh();
    }
    #endregion

    #region Paper.
    public bool Term__Jinja__Hemp_Rope__Paper(int Id)
    {
        if (Id == _Tile.id.japanese.frame.jinja.hemp_Rope.paper.left ||
            Id == _Tile.id.japanese.frame.hide.jinja.hemp_Rope.paper.right ||
            Id == _Tile.id.japanese.frame.jinja.hemp_Rope.paper._double)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Rope with paper. As well as the rope neighbours, each paper variant looks for its matching
    /// hanging paper id at row Y - 1 to set is_Joint.
    /// </summary>
    void Jinja__Hemp_Rope__Paper(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        Jinja__Hemp_Rope__Paper__Container();

        ts.Horizontal__Loop__Tile(X, Id);

        Jinja__Hemp_Rope__Check(Tiles, Depth, X, Y, ts.tp.loop.x_Left._1, ts.tp.x_Left);
        Jinja__Hemp_Rope__Check(Tiles, Depth, X, Y, ts.tp.loop.x_Right._1, ts.tp.x_Right);

        if (Id == _Tile.id.japanese.frame.jinja.hemp_Rope.paper.left)
        {
            Jinja__Hemp_Rope__Joint__Check(Tiles, Depth, X, Y, _Tile.id.japanese.frame.jinja.paper.left);
        }
        else if (Id == _Tile.id.japanese.frame.hide.jinja.hemp_Rope.paper.right)
        {
            Jinja__Hemp_Rope__Joint__Check(Tiles, Depth, X, Y, _Tile.id.japanese.frame.hide.jinja.paper.right);
        }
        else if (Id == _Tile.id.japanese.frame.jinja.hemp_Rope.paper._double)
        {
            Jinja__Hemp_Rope__Joint__Check(Tiles, Depth, X, Y, _Tile.id.japanese.frame.jinja.paper._double);
        }

        Jinja__Hemp_Rope__Paper__Set(Id);
    }

    /// <summary>
    /// is_Joint is cleared so that both the handler and the slot version start without a joint.
    /// Only the joint check in the handler can set it again.
    /// </summary>
    void Jinja__Hemp_Rope__Paper__Container()
    {
        ts.Same__Container__Slot__Horizontal();
        False(ref ts.tp.is_Joint);
    }

    public void Jinja__Hemp_Rope__Paper__Slot(int Id)
    {
        Jinja__Hemp_Rope__Paper__Container();

        Jinja__Hemp_Rope__Paper__Set(Id);
    }

    /// <summary>
    /// Sprite 0 is the rope strand with horizontal suffixes. Sprite 1 is the paper: Single for the
    /// left and right ids, Double for the double id, plus the joint suffix from is_Joint. Only
    /// sprite 1 is tinted white.
    /// </summary>
    void Jinja__Hemp_Rope__Paper__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, string.Empty);

        int id = 0;

        
        ts._Set_Sprite_Name(
            _japanese_Jinja.sprite_Name.hemp_Rope.standard
        );
        ts.name.Direction_Horizontal(ref ts.tp.sprite_Names[id]);
        ++id;

        
        Set(
            ref ts.tp.sprite_Names[id],
            _japanese_Jinja.sprite_Name.hemp_Rope.paper
        );
        if (Id == _Tile.id.japanese.frame.jinja.hemp_Rope.paper.left ||
            Id == _Tile.id.japanese.frame.hide.jinja.hemp_Rope.paper.right)
        {
            String_Add(ref ts.tp.sprite_Names[id], str_Single);
        }
        else if (Id == _Tile.id.japanese.frame.jinja.hemp_Rope.paper._double)
        {
            String_Add(ref ts.tp.sprite_Names[id], str_Double);
        }
        ts.name.Joint(ref ts.tp.sprite_Names[id]);

        
        ts._Sprites_Refresh();
        ts._Sprite_Color(_Palette.white, id);
    }
    #endregion

    #region Hemp_Scatter.
    public bool Term__Jinja__Hemp_Rope__Hemp_Scatter(int Id)
    {
        if (Id == _Tile.id.japanese.frame.jinja.hemp_Rope.hemp_Scatter)
        {
            return true;
        }
        return false;
    }

    void Jinja__Hemp_Rope__Hemp_Scatter(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        ts.Horizontal__Loop__Tile(X, Id);

        Jinja__Hemp_Rope__Check(Tiles, Depth, X, Y, ts.tp.loop.x_Left._1, ts.tp.x_Left);
        Jinja__Hemp_Rope__Check(Tiles, Depth, X, Y, ts.tp.loop.x_Right._1, ts.tp.x_Right);

        Jinja__Hemp_Rope__Hemp_Scatter__Set(Id);
    }

    public void Jinja__Hemp_Rope__Hemp_Scatter__Slot(int Id)
    {
        ts.Same__Container__Slot__Horizontal();

        Jinja__Hemp_Rope__Hemp_Scatter__Set(Id);
    }

    /// <summary>
    /// Sprite 0 is the rope strand with horizontal suffixes, and sprite 1 is the scatter overlay,
    /// which takes no suffix and is tinted white.
    /// </summary>
    void Jinja__Hemp_Rope__Hemp_Scatter__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, string.Empty);

        int id = 0;


        ts._Set_Sprite_Name(
            _japanese_Jinja.sprite_Name.hemp_Rope.standard
        );
        ts.name.Direction_Horizontal(ref ts.tp.sprite_Names[id]);
        ++id;


        Set(
            ref ts.tp.sprite_Names[id],
            _japanese_Jinja.sprite_Name.hemp_Rope.hemp_Scatter
        );
        
        ts._Sprites_Refresh();
        ts._Sprite_Color(_Palette.white, id);
    }
    #endregion

    #region Rope_Droop.
    public bool Term__Jinja__Hemp_Rope__Rope_Droop(int Id)
    {
        if (Id == _Tile.id.japanese.frame.jinja.hemp_Rope.rope_Droop.brown_B || Id == _Tile.id.japanese.frame.jinja.hemp_Rope.rope_Droop.red)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The droop joint check looks for the standalone rope droop id of the same colour at row Y -
    /// 1.
    /// </summary>
    void Jinja__Hemp_Rope__Rope_Droop(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        Jinja__Hemp_Rope__Rope_Droop__Container();

        ts.Horizontal__Loop__Tile(X, Id);

        Jinja__Hemp_Rope__Check(Tiles, Depth, X, Y, ts.tp.loop.x_Left._1, ts.tp.x_Left);
        Jinja__Hemp_Rope__Check(Tiles, Depth, X, Y, ts.tp.loop.x_Right._1, ts.tp.x_Right);

        if (Id == _Tile.id.japanese.frame.jinja.hemp_Rope.rope_Droop.brown_B)
        {
            Jinja__Hemp_Rope__Joint__Check(Tiles, Depth, X, Y, _Tile.id.japanese.frame.jinja.rope_Droop.brown_B);
        }
        else if (Id == _Tile.id.japanese.frame.jinja.hemp_Rope.rope_Droop.red)
        {
            Jinja__Hemp_Rope__Joint__Check(Tiles, Depth, X, Y, _Tile.id.japanese.frame.jinja.rope_Droop.red);
        }

        Jinja__Hemp_Rope__Rope_Droop__Set(Id);
    }

    void Jinja__Hemp_Rope__Rope_Droop__Container()
    {
        ts.Same__Container__Slot__Horizontal();
        False(ref ts.tp.is_Joint);
    }

    public void Jinja__Hemp_Rope__Rope_Droop__Slot(int Id)
    {
        Jinja__Hemp_Rope__Rope_Droop__Container();

        Jinja__Hemp_Rope__Rope_Droop__Set(Id);
    }

    /// <summary>
    /// The layer order is reversed from the paper piece. Sprite 0 is the droop, named by Id's
    /// colour, and sprite 1 is the rope strand with horizontal suffixes, so here the white tint
    /// goes to the strand.
    /// </summary>
    void Jinja__Hemp_Rope__Rope_Droop__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, string.Empty);

        int id = 0;


        ts._Set_Sprite_Name(
            _japanese_Jinja.sprite_Name.hemp_Rope.rope_Droop
        );
        if (Id == _Tile.id.japanese.frame.jinja.hemp_Rope.rope_Droop.brown_B)
        {
            ts.tp.sprite_Names[id] += str_Brown + str_B;
        }
        else if (Id == _Tile.id.japanese.frame.jinja.hemp_Rope.rope_Droop.red)
        {
            ts.tp.sprite_Names[id] += str_Red;
        }
        ++id;


        Set(
            ref ts.tp.sprite_Names[id],
            _japanese_Jinja.sprite_Name.hemp_Rope.standard
        );
        ts.name.Direction_Horizontal(ref ts.tp.sprite_Names[id]);

        
        ts._Sprites_Refresh();
        ts._Sprite_Color(_Palette.white, id);
    }
    #endregion
    #endregion

    #region Paper.
    public bool Term__Jinja__Paper(int Id)
    {
        if (Id == _Tile.id.japanese.frame.jinja.paper.left ||
            Id == _Tile.id.japanese.frame.hide.jinja.paper.right ||
            Id == _Tile.id.japanese.frame.jinja.paper._double)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Hanging paper. y_Top comes from the same paper id above or from its matching rope piece,
    /// y_Bottom from Check_Same_Bottom, and the name gets Single or Double plus vertical suffixes.
    /// </summary>
    void Jinja__Paper(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Vertical();

        if (Id == _Tile.id.japanese.frame.jinja.paper.left)
        {
            Jinja__Paper__Check__Top(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.jinja.hemp_Rope.paper.left);
        }
        else if (Id == _Tile.id.japanese.frame.hide.jinja.paper.right)
        {
            Jinja__Paper__Check__Top(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.hide.jinja.hemp_Rope.paper.right);
        }
        else if (Id == _Tile.id.japanese.frame.jinja.paper._double)
        {
            Jinja__Paper__Check__Top(Tiles, Depth, X, Y, Id, _Tile.id.japanese.frame.jinja.hemp_Rope.paper._double);
        }

        ts.Check_Same_Bottom(Tiles, Depth, X, Y, Id);

        ts._Set_Sprite_Name(_japanese_Jinja.sprite_Name.paper);

        if (Id == _Tile.id.japanese.frame.jinja.paper.left ||
            Id == _Tile.id.japanese.frame.hide.jinja.paper.right)
        {
            ts._String_Add(str_Single);
        }
        else if (Id == _Tile.id.japanese.frame.jinja.paper._double)
        {
            ts._String_Add(str_Double);
        }

        ts.name.Direction_Vertical();

        ts._Sprite_Refresh();
    }

    /// <summary>
    /// Paper continues upward into either more of the same paper or the rope that carries it. When
    /// the row from Y__Top is outside the world, y_Top stays unset.
    /// </summary>
    void Jinja__Paper__Check__Top(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id, int Id_Hemp_Rope)
    {
        int y = ts.Y__Top(Y, Id);
        if (mag.tile.Inside__World__Y(y))
        {
            if (Tiles[X, y, Depth].id == Id || Tiles[X, y, Depth].id == Id_Hemp_Rope)
            {
                True(ref ts.tp.term[ts.tp.y_Top]);
            }
        }
    }
    #endregion

    #region Hemp_Scatter.
    public bool Term__Jinja__Hemp_Scatter(int Id)
    {
        if (Id == _Tile.id.japanese.frame.jinja.hemp_Scatter)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Animates only while the tile's toggle is on; otherwise it just refreshes. Steps 1 and 5 put
    /// every object back at the tile sprite's base position with zero angle. The other steps shift
    /// along x and rotate all objects by the shake values.
    /// </summary>
    void Jinja__Hemp_Scatter(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        int toggle_State = Tiles[X, Y, Depth].toggle.state;
        int animation_Step = ts.animation.types[ts.animation._id.hemp_Scatter].step;

        if (toggle_State == on)
        {
            if (animation_Step == 1 || animation_Step == 5)
            {
                PosSets
                (
                    ts.tp.objs,
                    new Vector2(_Tile.tiles[Id].sprite.position.x, _Tile.tiles[Id].sprite.position.y).TPS()
                );
                AnglesZero(ts.tp.objs);
            }
            else
            {
                float shake_position_Offset_X = _japanese_Jinja.hemp_Scatter.shake.position_Offset_X;
                float shake_Angle = _japanese_Jinja.hemp_Scatter.shake.angle;

                // Steps 2, 4, 6 and 8 use half of each value, offset 0.25 and angle 1.25. The
                // other shaking steps use the full 0.5 and 2.5.
                if (animation_Step == 2 || animation_Step == 4 || animation_Step == 6 || animation_Step == 8)
                {
                    Set(ref shake_position_Offset_X, shake_position_Offset_X.Half());
                    Set(ref shake_Angle, shake_Angle.Half());
                }

                // Flips the sign on alternate cells so that neighbouring scatter tiles swing in
                // opposite directions. Example: step 3 at X=4, Y=7 starts at 0.5 and 2.5; X%2 is 0
                // and Y%2 is 1, so both become -0.5 and -2.5.
                Jinja__Hemp_Scatter__Shake_(ref shake_position_Offset_X, ref shake_Angle, X, Y);

                // Steps that Inside_Equal places between 6 and 8 get one more sign flip, so the
                // swing reverses relative to the earlier steps while the checkerboard pattern
                // still holds.
                if (MyExtension.Inside_Equal(animation_Step, 6, 8))
                {
                    Set(ref shake_position_Offset_X, shake_position_Offset_X.Opposite());
                    Set(ref shake_Angle, shake_Angle.Opposite());
                }

                // The offset is added only on x to the base position from _Tile.tiles[Id].sprite,
                // so the shake never moves the objects vertically.
                Vector2 pos = new Vector2(_Tile.tiles[Id].sprite.position.x, _Tile.tiles[Id].sprite.position.y).TPS()
                                    + new Vector2(shake_position_Offset_X, 0f);
                PosSets(ts.tp.objs, pos);
                AngleSets(ts.tp.objs, shake_Angle);
            }
        }

        ts._Sprite_Refresh();
    }

    void Jinja__Hemp_Scatter__Shake_(
            ref float Position_Offset_X, ref float Angle,
            int X, int Y)
    {
        int x_Remain = X % 2;
        int y_Remain = Y % 2;

        if (Term__Jinja__Hemp_Scatter__Shake__Opposite(x_Remain, y_Remain))
        {
            Set(ref Position_Offset_X, Position_Offset_X.Opposite());
            Set(ref Angle, Angle.Opposite());
        }
    }

    /// <summary>
    /// True when exactly one of the two remainders is zero. (0,0) and (1,1) keep the sign while
    /// (0,1) and (1,0) flip it, which gives a checkerboard.
    /// </summary>
    bool Term__Jinja__Hemp_Scatter__Shake__Opposite(int Remain_X, int Remain_Y)
    {
        if (Remain_X == 0)
        {
            if (Remain_Y != 0)
            {
                return true;
            }
        }
        else
        {
            if (Remain_Y == 0)
            {
                return true;
            }
        }

        return false;
    }
    #endregion
    #endregion

    #region Candle.
    public bool Term__Candle(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.japanese.frame.candle.red, _Tile.id.japanese.frame.candle.white))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Candle. A candle with nothing joining above gets Top on both sprites and otherwise Bottom,
    /// and the colour pair is chosen from Id after the refresh.
    /// </summary>
    void Candle(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Vertical();
        ts.Check_Same_Top(Tiles, Depth, X, Y, Id);

        Candle__Set(Id);
    }

    public void Candle__Slot(int Id)
    {
        ts.Same__Container__Slot__Vertical();

        Candle__Set(Id);
    }

    void Candle__Set(int Id)
    {
        ts.Tile_Reset_Multi(Id, 2, _candle.sprite_Name, true);

        if (!ts.tp.term[ts.tp.y_Top])
        {
            ts._Strings_Add(str_Top);
        }
        else
        {
            ts._Strings_Add(str_Bottom);
        }

        ts._Sprites_Refresh();

        if (Id == _Tile.id.japanese.frame.candle.red)
        {
            ts._Sprite_Color(_Palette._red._2_75, _Palette._red._1_75);
        }
        else if (Id == _Tile.id.japanese.frame.candle.white)
        {
            ts._Sprite_Color(_Palette._grey._25, _Palette.white);
        }
    }
    #endregion

    #region Festival_Platform.
    public bool Term__Festival_Platform(int Id)
    {
        if (Term__Festival_Platform__1(Id) || Term__Festival_Platform__2(Id))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Every festival platform piece starts with the omni container, before its checks, so both
    /// vertical and horizontal flags are in use.
    /// </summary>
    void Festival_Platform__Start()
    {
        ts.Same__Container__Slot__Omni();
    }

    /// <summary>
    /// String selects the family name (1 or 2). Vertical suffixes are then added, followed by
    /// horizontal ones, both taken from the term flags.
    /// </summary>
    void Festival_Platform__Set(string String)
    {
        ts._Set_Sprite_Name(_festival_Platform.sprite_Name + String);
        ts.name.Direction_Vertical();
        ts.name.Direction_Horizontal();
        ts._Sprite_Refresh();
    }

    /// <summary>
    /// Bottom pieces only. With a piece of the same family above, shown by y_Top, the collider is
    /// empty, and the uppermost bottom piece becomes a platform.
    /// </summary>
    void Festival_Platform__Bottom__Collider(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id)
    {
        if (ts.tp.term[ts.tp.y_Top])
        {
            mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.empty);
        }
        else
        {
            mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.platform);
        }
    }

    #region 1.
    bool Term__Festival_Platform__1(int Id)
    {
        if (Term__Festival_Platform__1__Top(Id) || Term__Festival_Platform__1__Bottom(Id))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// A top or bottom piece of family 1 in a neighbour column sets that side's flag, so tops and
    /// bottoms of the same family join sideways.
    /// </summary>
    void Festival_Platform__1__Check__Horizontal(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id)
    {
        ts.Horizontal__Loop__Tile(X, Id);

        if (Term__Festival_Platform__1(Tiles[ts.tp.loop.x_Left._1, Y, Depth].id))
        {
            True(ref ts.tp.term[ts.tp.x_Left]);
        }

        if (Term__Festival_Platform__1(Tiles[ts.tp.loop.x_Right._1, Y, Depth].id))
        {
            True(ref ts.tp.term[ts.tp.x_Right]);
        }
    }

    #region Top.
    bool Term__Festival_Platform__1__Top(int Id)
    {
        if (Id == _Tile.id.japanese.frame.festival_Platform.red_White._1.top)
        {
            return true;
        }
        return false;
    }

    void Festival_Platform__1__Top(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        Festival_Platform__Start();

        Festival_Platform__1__Top__Check(Tiles, Depth, X, Y, Id);

        Festival_Platform__Set(str_1);
    }

    /// <summary>
    /// A top piece looks only sideways and down. A family-1 bottom below sets y_Bottom, and y_Top
    /// is never set here.
    /// </summary>
    void Festival_Platform__1__Top__Check(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id)
    {
        Festival_Platform__1__Check__Horizontal(Tiles, Depth, X, Y, Id);

        int y = ts.Y__Bottom(Y, Id);
        if (mag.tile.Inside__World__Y(y))
        {
            if (Term__Festival_Platform__1__Bottom(Tiles[X, y, Depth].id))
            {
                True(ref ts.tp.term[ts.tp.y_Bottom]);
            }
        }
    }
    #endregion

    #region Bottom.
    bool Term__Festival_Platform__1__Bottom(int Id)
    {
        if (Id == _Tile.id.japanese.frame.festival_Platform.red_White._1.bottom)
        {
            return true;
        }
        return false;
    }

    void Festival_Platform__1__Bottom(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        Festival_Platform__Start();

        Festival_Platform__1__Bottom__Check(Tiles, Depth, X, Y, Id);

        Festival_Platform__Bottom__Collider(Tiles, Depth, X, Y, Id);

        Festival_Platform__Set(str_1);
    }

    /// <summary>
    /// A bottom piece sets y_Top for any family-1 piece above, top or bottom, but sets y_Bottom
    /// only for another bottom below. Example: a bottom under a top gets y_Top and therefore an
    /// empty collider.
    /// </summary>
    void Festival_Platform__1__Bottom__Check(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id)
    {
        Festival_Platform__1__Check__Horizontal(Tiles, Depth, X, Y, Id);

        int y = ts.Y__Top(Y, Id);
        if (mag.tile.Inside__World__Y(y))
        {
            if (Term__Festival_Platform__1(Tiles[X, y, Depth].id))
            {
                True(ref ts.tp.term[ts.tp.y_Top]);
            }
        }

        Set(ref y, ts.Y__Bottom(Y, Id));
        if (mag.tile.Inside__World__Y(y))
        {
            if (Term__Festival_Platform__1__Bottom(Tiles[X, y, Depth].id))
            {
                True(ref ts.tp.term[ts.tp.y_Bottom]);
            }
        }
    }
    #endregion
    #endregion

    #region 2.
    bool Term__Festival_Platform__2(int Id)
    {
        if (Term__Festival_Platform__2__Top(Id) || Term__Festival_Platform__2__Bottom(Id))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same rules as family 1, with family-2 ids, so pieces of the two families never join each
    /// other.
    /// </summary>
    void Festival_Platform__2__Check__Horizontal(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id)
    {
        ts.Horizontal__Loop__Tile(X, Id);

        if (Term__Festival_Platform__2(Tiles[ts.tp.loop.x_Left._1, Y, Depth].id))
        {
            True(ref ts.tp.term[ts.tp.x_Left]);
        }

        if (Term__Festival_Platform__2(Tiles[ts.tp.loop.x_Right._1, Y, Depth].id))
        {
            True(ref ts.tp.term[ts.tp.x_Right]);
        }
    }

    #region Top.
    bool Term__Festival_Platform__2__Top(int Id)
    {
        if (Id == _Tile.id.japanese.frame.festival_Platform.red_White._2.top)
        {
            return true;
        }
        return false;
    }

    void Festival_Platform__2__Top(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        Festival_Platform__Start();

        Festival_Platform__2__Top__Check(Tiles, Depth, X, Y, Id);

        Festival_Platform__Set(str_2);
    }

    void Festival_Platform__2__Top__Check(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id)
    {
        Festival_Platform__2__Check__Horizontal(Tiles, Depth, X, Y, Id);

        int y = ts.Y__Bottom(Y, Id);
        if (mag.tile.Inside__World__Y(y))
        {
            if (Term__Festival_Platform__2__Bottom(Tiles[X, y, Depth].id))
            {
                True(ref ts.tp.term[ts.tp.y_Bottom]);
            }
        }
    }
    #endregion

    #region Bottom.
    bool Term__Festival_Platform__2__Bottom(int Id)
    {
        if (Id == _Tile.id.japanese.frame.festival_Platform.red_White._2.bottom)
        {
            return true;
        }
        return false;
    }

    void Festival_Platform__2__Bottom(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int I, int J, int Id)
    {
        Festival_Platform__Start();

        Festival_Platform__2__Bottom__Check(Tiles, Depth, X, Y, Id);

        Festival_Platform__Bottom__Collider(Tiles, Depth, X, Y, Id);

        Festival_Platform__Set(str_2);
    }

    void Festival_Platform__2__Bottom__Check(Tile__Manager.Tile[,,] Tiles,
            int Depth, int X, int Y, int Id)
    {
        Festival_Platform__2__Check__Horizontal(Tiles, Depth, X, Y, Id);

        int y = ts.Y__Top(Y, Id);
        if (mag.tile.Inside__World__Y(y))
        {
            if (Term__Festival_Platform__2(Tiles[X, y, Depth].id))
            {
                True(ref ts.tp.term[ts.tp.y_Top]);
            }
        }

        Set(ref y, ts.Y__Bottom(Y, Id));
        if (mag.tile.Inside__World__Y(y))
        {
            if (Term__Festival_Platform__2__Bottom(Tiles[X, y, Depth].id))
            {
                True(ref ts.tp.term[ts.tp.y_Bottom]);
            }
        }
    }
    #endregion
    #endregion
    #endregion

    /// <summary>
    /// Base sprite names only; each handler appends suffix strings such as str_Top or str_Left to
    /// build the final names.
    /// </summary>
    public class _Brick_Base
    {
        public readonly string sprite_Name = "Tile_Brick_Base";
    }

    public class _Dojo
    {
        public readonly string sprite_Name = "Tile_Dojo";
    }

    public class _Roof
    {
        public Sprite_Name sprite_Name = new Sprite_Name();

        public class Sprite_Name
        {
            public readonly string bamboo = "Tile_Roof_Bamboo";
            public Tile tile = new Tile();

            public class Tile
            {
                public readonly string standard = "Tile_Roof_Tile";
                public readonly string steeple = "Tile_Roof_Tile_Steeple";
            }
        }
    }

    public class _Torii
    {
        public Sprite_Name sprite_Name = new Sprite_Name();

        public class Sprite_Name
        {
            public readonly string standard = "Tile_Japanese_Torii";
            public readonly string column = "_Column";
            public readonly string beam = "_Beam";
            public readonly string wedge = "_Wedge";
            public readonly string forehead = "_Forehead";
        }
    }

    /// <summary>
    /// Shrine base names, plus the scatter shake sizes read by Jinja__Hemp_Scatter.
    /// </summary>
    public class _Japanese_Jinja
    {
        public Sprite_Name sprite_Name = new Sprite_Name();
        public Hemp_Scatter hemp_Scatter = new Hemp_Scatter();

        public class Sprite_Name
        {
            public readonly string card = "Tile_Jinja_Card";
            public readonly string stone_Light = "Tile_Jinja_Stone_Light";
            public readonly string hurdle = "Tile_Jinja_Hurdle";
            public Hemp_Rope hemp_Rope = new Hemp_Rope();
            public readonly string paper = "Tile_Jinja_Paper";

            public class Hemp_Rope
            {
                public readonly string standard = "Tile_Jinja_Hemp_Rope_Standard";
                public readonly string paper = "Tile_Jinja_Hemp_Rope_Paper";
                public readonly string hemp_Scatter = "Tile_Jinja_Hemp_Rope_Hemp_Scatter";
                public readonly string rope_Droop = "Tile_Jinja_Hemp_Rope_Rope_Droop";
            }
        }

        public class Hemp_Scatter
        {
            public Shake shake = new Shake();

            /// <summary>
            /// Full-step values: the x offset 0.5 is added to the base position and the angle 2.5
            /// is passed to AngleSets. The even steps use half of each.
            /// </summary>
            public class Shake
            {
                public readonly float angle = 2.5f;
                public readonly float position_Offset_X = 0.5f;
            }
        }
    }

    public class _Candle
    {
        public readonly string sprite_Name = "Tile_Candle_Standard";
    }

    public class _Festival_Platform
    {
        public readonly string sprite_Name = "Tile_Japanese_Festival_Platform_Red_White";
    }
}
