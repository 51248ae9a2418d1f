/*
 * Picks sprite names, suffixes, tints and colliders for window and coloured glass tiles by
 * checking which neighbouring cells hold matching pieces. _Set tests the tile id against each
 * family predicate in turn and hands the cell to one handler. For glass, a handler first prepares
 * ts through a Same__Container__Slot call. A Check method then marks neighbour flags in
 * ts.tp.term, or in ts.tp.term_2 (indexed by column and row), and a Set method turns those flags
 * into a sprite name, refreshes it and tints it. Plane glass and bottom slopes also set the cell's
 * collider from whether the tile above continues the glass. All handlers share ts.tp as scratch
 * state, so the prepare, check, set order matters.
 */
using UnityEngine;

public partial class Tile_Sprite__Home__Window : MyBehaviour
{
    /// <summary>
    /// Gives access to mag.tile, used here to test world row bounds and to set each cell's
    /// collider.
    /// </summary>
    public Manager mag;

    /// <summary>
    /// Shared sprite helper; its tp field holds the neighbour flags, loop columns and sprite names
    /// that every handler here reads and writes.
    /// </summary>
    public Tile_Sprite__Manager ts;

    /// <summary>
    /// _window holds the base sprite names for window tiles; _glass holds the single base name that
    /// all glass tiles start from.
    /// </summary>
    public _Window      _window      = new _Window();
    public _Glass       _glass       = new _Glass();

    /// <summary>
    /// Entry point for one cell: Tiles is indexed [x, y, depth] and Depth is this cell's layer. The
    /// first predicate that matches Id picks the handler. An id matched by none is only refreshed
    /// through ts._Sprite_Refresh(), with no name, flag or collider work.
    /// </summary>
    public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        if (Term__Window__Size_1_2(Id))
        {
            Window__Size_1_2(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Window__Toggle(Id))
        {
            Window__Toggle(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Glass__Border__Plane(Id))
        {
            Glass__Border__Plane(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Glass__Border__Slope__Top_Left(Id))
        {
            Glass__Border__Slope__Top_Left(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Glass__Border__Slope__Top_Right(Id))
        {
            Glass__Border__Slope__Top_Right(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Glass__Border__Slope__Bottom_Left(Id))
        {
            Glass__Border__Slope__Bottom_Left(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Glass__Border__Slope__Bottom_Right(Id))
        {
            Glass__Border__Slope__Bottom_Right(Tiles, Depth, X, Y, I, J, Id);
        }
        else
        {
            // Ids outside every window and glass family still get a refresh, keeping whatever
            // sprite name ts already holds.
            ts._Sprite_Refresh();
        }
    }

    /// <summary>
    /// True for either window family: the single size_1_2 id or any of the five toggle ids.
    /// </summary>
    public bool Term__Window(int Id)
    {
        if (Term__Window__Size_1_2(Id) || Term__Window__Toggle(Id))
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Exact match on the single size_1_2 window id.
    /// </summary>
    public bool Term__Window__Size_1_2(int Id)
    {
        if (Id == _Tile.id.home.window._window.size_1_2)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Picks the suffix of a size_1_2 window from two neighbours: the cell to the right, checked by
    /// ts.Check_Same_Right, and the cell below, checked here. Example: a window with a matching
    /// tile below but none to the right ends up with str_Joint + str_Bottom.
    /// </summary>
    private void Window__Size_1_2(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Omni();

        ts.Check_Same_Right(Tiles, Depth, X, Y, Id);
        // The row below comes from ts.Y__Bottom and is tested with Inside__World__Y before the
        // array is indexed. A window on the world's edge row is therefore treated as having
        // nothing below, instead of reading a row outside the world.
        int y_Bottom = ts.Y__Bottom(Y, Id);
        if (mag.tile.Inside__World__Y(y_Bottom) && Tiles[X, y_Bottom, Depth].id == Id)
        {
            True(ref ts.tp.term[ts.tp.y_Bottom]);
        }

        // Base name first; the suffix chosen below is appended to it before the refresh.
        ts._Set_Sprite_Name(_window.sprite_Name.size_1_2);
        // The four branches cover every pair of values of the right and bottom flags, so exactly
        // one suffix is appended.
        if (!ts.tp.term[ts.tp.x_Right] && !ts.tp.term[ts.tp.y_Bottom])      { ts._String_Add(str_Single);                           }
        else if (ts.tp.term[ts.tp.x_Right] && ts.tp.term[ts.tp.y_Bottom])   { ts._String_Add(str_Joint);                            }
        else if (ts.tp.term[ts.tp.x_Right] && !ts.tp.term[ts.tp.y_Bottom])  { ts._String_Add(str_Joint + str_Right);               }
        else if (!ts.tp.term[ts.tp.x_Right] && ts.tp.term[ts.tp.y_Bottom])  { ts._String_Add(str_Joint + str_Bottom);              }
        ts._Sprite_Refresh();
    }

    /// <summary>
    /// Five ids share the toggle handler; they differ only in their base sprite name.
    /// </summary>
    public bool Term__Window__Toggle(int Id)
    {
        if (Id == _Tile.id.home.window._window.vertical_Handle     ||
            Id == _Tile.id.home.window._window.vertical_Side       ||
            Id == _Tile.id.home.window._window.horizontal          ||
            Id == _Tile.id.home.window._window.horizontal_Ninebox  ||
            Id == _Tile.id.home.window._window.pack_Size_1_2)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// The value passed to ts._Sprite_Refresh is the cell's toggle state plus one; for example,
    /// state 0 passes 1 and state 1 passes 2.
    /// </summary>
    private void Window__Toggle(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Only ids accepted by Term__Window__Toggle reach this private method through _Set, so one
        // of these five branches sets the name.
        if (Id == _Tile.id.home.window._window.vertical_Handle)         { ts._Set_Sprite_Name(_window.sprite_Name.vertical_Handle);         }
        else if (Id == _Tile.id.home.window._window.vertical_Side)      { ts._Set_Sprite_Name(_window.sprite_Name.vertical_Side);           }
        else if (Id == _Tile.id.home.window._window.horizontal)         { ts._Set_Sprite_Name(_window.sprite_Name.horizontal);              }
        else if (Id == _Tile.id.home.window._window.horizontal_Ninebox) { ts._Set_Sprite_Name(_window.sprite_Name.horizontal_Ninebox);     }
        else if (Id == _Tile.id.home.window._window.pack_Size_1_2)      { ts._Set_Sprite_Name(_window.sprite_Name.pack_Size_1_2);           }
        ts._Sprite_Refresh(Tiles[X, Y, Depth].toggle.state + 1);
    }

    /// <summary>
    /// Tints the current sprite by colour family. Each family test is a closed range from that
    /// colour's plane id to its bottom-right slope id, so it relies on a colour's plane and slope
    /// ids lying between those two values. An id outside every range makes no _Sprite_Color call.
    /// </summary>
    private void Glass__Color(int Id)
    {
             if (Term__Glass__Color__White(Id))       { ts._Sprite_Color(_Palette.white);                          }
        else if (Term__Glass__Color__Red(Id))         { ts._Sprite_Color(_Palette._red._2);                        }
        else if (Term__Glass__Color__Orange_B(Id))    { ts._Sprite_Color(_Palette._orange.b._3);                 }
        else if (Term__Glass__Color__Yellow(Id))      { ts._Sprite_Color(_Palette._yellow._3);                    }
        else if (Term__Glass__Color__Green_A(Id))     { ts._Sprite_Color(_Palette._green.a._3);                  }
        else if (Term__Glass__Color__Blue_A(Id))      { ts._Sprite_Color(_Palette._blue.a._3);                    }
        else if (Term__Glass__Color__Purple_B(Id))    { ts._Sprite_Color(_Palette._purple.b._2);                 }
        else if (Term__Glass__Color__Pink_B(Id))      { ts._Sprite_Color(_Palette._pink.b._2);                     }
        else if (Term__Glass__Color__Grey(Id))        { ts._Sprite_Color(_Palette._grey._70);                       }
    }
    /// <summary>
    /// Inside_Equal is given the plane id and the bottom-right slope id of one colour; the eight
    /// predicates below repeat this pattern for their own colour.
    /// </summary>
    public bool Term__Glass__Color__White(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.home.window.glass.white.plane, _Tile.id.home.window.glass.white.slope.bottom.right))
        {
            return true;
        }
        return false;
    }
    public bool Term__Glass__Color__Red(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.home.window.glass.red.plane, _Tile.id.home.window.glass.red.slope.bottom.right))
        {
            return true;
        }
        return false;
    }
    public bool Term__Glass__Color__Orange_B(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.home.window.glass.orange_B.plane, _Tile.id.home.window.glass.orange_B.slope.bottom.right))
        {
            return true;
        }
        return false;
    }
    public bool Term__Glass__Color__Yellow(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.home.window.glass.yellow.plane, _Tile.id.home.window.glass.yellow.slope.bottom.right))
        {
            return true;
        }
        return false;
    }
    public bool Term__Glass__Color__Green_A(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.home.window.glass.green_A.plane, _Tile.id.home.window.glass.green_A.slope.bottom.right))
        {
            return true;
        }
        return false;
    }
    public bool Term__Glass__Color__Blue_A(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.home.window.glass.blue_A.plane, _Tile.id.home.window.glass.blue_A.slope.bottom.right))
        {
            return true;
        }
        return false;
    }
    public bool Term__Glass__Color__Purple_B(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.home.window.glass.purple_B.plane, _Tile.id.home.window.glass.purple_B.slope.bottom.right))
        {
            return true;
        }
        return false;
    }
    public bool Term__Glass__Color__Pink_B(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.home.window.glass.pink_B.plane, _Tile.id.home.window.glass.pink_B.slope.bottom.right))
        {
            return true;
        }
        return false;
    }
    public bool Term__Glass__Color__Grey(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.home.window.glass.grey.plane, _Tile.id.home.window.glass.grey.slope.bottom.right))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Matches only the nine plane ids, one per colour, not their slopes.
    /// </summary>
    public bool Term__Glass__Border__Plane(int Id)
    {
        if (Id == _Tile.id.home.window.glass.white.plane ||
            Id == _Tile.id.home.window.glass.red.plane ||
            Id == _Tile.id.home.window.glass.orange_B.plane ||
            Id == _Tile.id.home.window.glass.yellow.plane ||
            Id == _Tile.id.home.window.glass.green_A.plane ||
            Id == _Tile.id.home.window.glass.blue_A.plane ||
            Id == _Tile.id.home.window.glass.purple_B.plane ||
            Id == _Tile.id.home.window.glass.pink_B.plane ||
            Id == _Tile.id.home.window.glass.grey.plane)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Plane glass uses a ninebox slot: all eight neighbours are checked into ts.tp.term_2, then
    /// the collider and the sprite follow from those flags.
    /// </summary>
    private void Glass__Border__Plane(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Ninebox();

        // The chain only selects the colour group to pass on. Id itself is forwarded as well, so
        // the plane test compares against the exact plane id.
        if (Id == _Tile.id.home.window.glass.white.plane)               { Glass__Border__Plane__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.white);               }
        else if (Id == _Tile.id.home.window.glass.red.plane)            { Glass__Border__Plane__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.red);                }
        else if (Id == _Tile.id.home.window.glass.orange_B.plane)       { Glass__Border__Plane__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.orange_B);           }
        else if (Id == _Tile.id.home.window.glass.yellow.plane)         { Glass__Border__Plane__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.yellow);             }
        else if (Id == _Tile.id.home.window.glass.green_A.plane)        { Glass__Border__Plane__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.green_A);            }
        else if (Id == _Tile.id.home.window.glass.blue_A.plane)         { Glass__Border__Plane__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.blue_A);             }
        else if (Id == _Tile.id.home.window.glass.purple_B.plane)       { Glass__Border__Plane__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.purple_B);           }
        else if (Id == _Tile.id.home.window.glass.pink_B.plane)         { Glass__Border__Plane__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.pink_B);               }
        else if (Id == _Tile.id.home.window.glass.grey.plane)           { Glass__Border__Plane__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.grey);               }

            // The collider depends on the cell directly above (x_Middle, y_Top). With no
            // continuing glass there, the cell gets a platform collider, so only the top surface
            // of a glass area is a platform; with glass above it gets an empty collider. Example:
            // a plane under a same-colour top-left slope gets the empty collider.
            if (!ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top])     { mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.platform);          }
        else                                                    { mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.empty);         }

        // Plane__Set is shared with Glass__Border__Plane__Slot, which reaches it without running
        // the neighbour checks or touching the collider.
        Glass__Border__Plane__Set(Id);
    }
    /// <summary>
    /// Marks each of the eight neighbours of a plane in ts.tp.term_2 when it continues the same
    /// colour. A neighbour counts when it is a matching plane at the plane's depth, or a slope at
    /// the slope depth whose shape reaches toward this cell. Each position accepts its own slope
    /// set; for instance, the top-left neighbour counts a top-left, top-right or bottom-left slope
    /// but not a bottom-right one.
    /// </summary>
    private void Glass__Border__Plane__Check(Tile__Manager.Tile[,,] Tiles, int X, int Y, int Id, _Tile.Id.Home.Window.Glass_ Glass)
    {
        // Planes and slopes are read from separate depth layers. Every slope shape is looked up at
        // the depth of the colour's top-left slope, so all four shapes are taken to share that
        // layer.
        int depth_Plane = _Tile.tiles[Id].depth;
        int depth_Slope = _Tile.tiles[Glass.slope.top.left].depth;
        // id_Plane and id_Slope are reused for every neighbour and overwritten before each test, so no
        // result carries over.
        int id_Plane = 0;
        int id_Slope = 0;

        // Sets up ts.tp.loop.x_Left._1 and x_Right._1, the neighbour columns read below, so no
        // horizontal bounds test is made in this method.
        ts.Horizontal__Loop__Tile(X, Id);

        // The row above comes from ts.Y__Top. The three top neighbours are read only when that row
        // is inside the world; otherwise they stay unmarked.
        int y = ts.Y__Top(Y, Id);
        if (mag.tile.Inside__World__Y(y))
        {
            Set(ref id_Plane, Tiles[ts.tp.loop.x_Left._1,  y, depth_Plane].id);
            Set(ref id_Slope, Tiles[ts.tp.loop.x_Left._1,  y, depth_Slope].id);
            // Top-left neighbour: a plane or any slope except a bottom-right one.
            if (id_Plane == Id ||
                id_Slope == Glass.slope.top.left ||
                id_Slope == Glass.slope.top.right ||
                id_Slope == Glass.slope.bottom.left)
            {
                True(ref ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top]);
            }

            Set(ref id_Plane, Tiles[        X, y, depth_Plane].id);
            Set(ref id_Slope, Tiles[        X, y, depth_Slope].id);
            // Directly above, only a plane or a top slope counts; this flag also decides the
            // collider in Glass__Border__Plane.
            if (id_Plane == Id ||
                id_Slope == Glass.slope.top.left ||
                id_Slope == Glass.slope.top.right)
            {
                True(ref ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top]);
            }

            Set(ref id_Plane, Tiles[ts.tp.loop.x_Right._1, y, depth_Plane].id);
            Set(ref id_Slope, Tiles[ts.tp.loop.x_Right._1, y, depth_Slope].id);
            // Top-right neighbour: a plane or any slope except a bottom-left one.
            if (id_Plane == Id ||
                id_Slope == Glass.slope.top.left ||
                id_Slope == Glass.slope.top.right ||
                id_Slope == Glass.slope.bottom.right)
            {
                True(ref ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top]);
            }
        }

        // The same variable y is reused for the row below, and that row is again gated by
        // Inside__World__Y.
        Set(ref y, ts.Y__Bottom(Y, Id));
        if (mag.tile.Inside__World__Y(y))
        {
            Set(ref id_Plane, Tiles[ts.tp.loop.x_Left._1,  y, depth_Plane].id);
            Set(ref id_Slope, Tiles[ts.tp.loop.x_Left._1,  y, depth_Slope].id);
            // Bottom-left neighbour: a plane or any slope except a top-right one.
            if (id_Plane == Id ||
                id_Slope == Glass.slope.top.left ||
                id_Slope == Glass.slope.bottom.left ||
                id_Slope == Glass.slope.bottom.right)
            {
                True(ref ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom]);
            }

            Set(ref id_Plane, Tiles[        X, y, depth_Plane].id);
            Set(ref id_Slope, Tiles[        X, y, depth_Slope].id);
            // Directly below, only a plane or a bottom slope counts.
            if (id_Plane == Id ||
                id_Slope == Glass.slope.bottom.left ||
                id_Slope == Glass.slope.bottom.right)
            {
                True(ref ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom]);
            }

            Set(ref id_Plane, Tiles[ts.tp.loop.x_Right._1, y, depth_Plane].id);
            Set(ref id_Slope, Tiles[ts.tp.loop.x_Right._1, y, depth_Slope].id);
            // Bottom-right neighbour: a plane or any slope except a top-left one.
            if (id_Plane == Id ||
                id_Slope == Glass.slope.top.right ||
                id_Slope == Glass.slope.bottom.left ||
                id_Slope == Glass.slope.bottom.right)
            {
                True(ref ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]);
            }
        }

        // The middle row is the cell's own row Y, so it needs no world bounds check.
        Set(ref id_Plane, Tiles[ts.tp.loop.x_Left._1,  Y, depth_Plane].id);
        Set(ref id_Slope, Tiles[ts.tp.loop.x_Left._1,  Y, depth_Slope].id);
        // Left neighbour: a plane or a left-hand slope (top-left or bottom-left).
        if (id_Plane == Id ||
            id_Slope == Glass.slope.top.left ||
            id_Slope == Glass.slope.bottom.left)
        {
            True(ref ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle]);
        }

        Set(ref id_Plane, Tiles[ts.tp.loop.x_Right._1, Y, depth_Plane].id);
        Set(ref id_Slope, Tiles[ts.tp.loop.x_Right._1, Y, depth_Slope].id);
        // Right neighbour: a plane or a right-hand slope (top-right or bottom-right).
        if (id_Plane == Id ||
            id_Slope == Glass.slope.top.right ||
            id_Slope == Glass.slope.bottom.right)
        {
            True(ref ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]);
        }
    }
    /// <summary>
    /// Builds the plane sprite after only the ninebox slot preparation, with no neighbour checks
    /// and no collider change. The Glass__Border__Slope__*__Slot methods do the same for the slope
    /// shapes.
    /// </summary>
    public void Glass__Border__Plane__Slot(int Id)
    {
        ts.Same__Container__Slot__Ninebox();
        Glass__Border__Plane__Set(Id);
    }
    private void Glass__Border__Plane__Set(int Id)
    {
        // The name is _glass.sprite_Name followed by str_Border and str_Plane. ts.name.Ninebox
        // then works on the first entries of ts.tp.objs and ts.tp.sprite_Names before the refresh.
        ts._Set_Sprite_Name(_glass.sprite_Name + str_Border + str_Plane);
        ts.name.Ninebox(ref ts.tp.objs[0], ref ts.tp.sprite_Names[0], false);
        ts._Sprite_Refresh();

        // The colour tint is applied after the sprite refresh, both here and in
        // Glass__Border__Slope__Set.
        Glass__Color(Id);
    }

    /// <summary>
    /// Gives a platform collider unless the tile above continues the glass, as shown by
    /// term[y_Top], which the bottom-slope Check methods mark. Only the two bottom-slope handlers
    /// call this, so top slopes leave the collider as it is.
    /// </summary>
    private void Glass__Border__Slope__Collider(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id)
    {
            if (!ts.tp.term[ts.tp.y_Top])       { mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.platform);    }
        else                                    { mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.empty);   }
    }
    /// <summary>
    /// Shared by the four slope shapes. Sprite_Name_Add names the shape, and Same_1 and Same_2 are
    /// the ts.tp.term indices of the two neighbours that can continue it. Neither flag set gives
    /// str_Single, both give str_Joint, and one alone gives str_Joint plus Add_1 or Add_2 for that
    /// side. Example: a top-left slope whose right neighbour alone continues it gets the base name
    /// + str_Top + str_Left, then str_Joint + str_Right.
    /// </summary>
    private void Glass__Border__Slope__Set(int Id, string Sprite_Name_Add, int Same_1, int Same_2, string Add_1, string Add_2)
    {
        ts._Set_Sprite_Name(_glass.sprite_Name + str_Border + str_Slope + Sprite_Name_Add);
        if (!ts.tp.term[Same_1] && !ts.tp.term[Same_2])         { ts._String_Add(str_Single); }
        else if (ts.tp.term[Same_1] && ts.tp.term[Same_2])      { ts._String_Add(str_Joint); }
        else if (ts.tp.term[Same_1] && !ts.tp.term[Same_2])     { ts._String_Add(str_Joint + Add_1); }
        else if (!ts.tp.term[Same_1] && ts.tp.term[Same_2])     { ts._String_Add(str_Joint + Add_2); }
        ts._Sprite_Refresh();

        Glass__Color(Id);
    }

    /// <summary>
    /// Matches the nine top-left slope ids, one per colour; the three shape predicates after it
    /// follow the same pattern.
    /// </summary>
    public bool Term__Glass__Border__Slope__Top_Left(int Id)
    {
        if (Id == _Tile.id.home.window.glass.white.slope.top.left ||
            Id == _Tile.id.home.window.glass.red.slope.top.left ||
            Id == _Tile.id.home.window.glass.orange_B.slope.top.left ||
            Id == _Tile.id.home.window.glass.yellow.slope.top.left ||
            Id == _Tile.id.home.window.glass.green_A.slope.top.left ||
            Id == _Tile.id.home.window.glass.blue_A.slope.top.left ||
            Id == _Tile.id.home.window.glass.purple_B.slope.top.left ||
            Id == _Tile.id.home.window.glass.pink_B.slope.top.left ||
            Id == _Tile.id.home.window.glass.grey.slope.top.left)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// A top-left slope uses an omni slot and checks only its right and bottom neighbours; it never
    /// calls the collider step.
    /// </summary>
    private void Glass__Border__Slope__Top_Left(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Omni();

        // Picks the colour group whose top-left id equals Id; the Check then compares the
        // neighbours against that group's ids.
        if (Id == _Tile.id.home.window.glass.white.slope.top.left)             { Glass__Border__Slope__Top_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.white);             }
        else if (Id == _Tile.id.home.window.glass.red.slope.top.left)           { Glass__Border__Slope__Top_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.red);               }
        else if (Id == _Tile.id.home.window.glass.orange_B.slope.top.left)      { Glass__Border__Slope__Top_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.orange_B);      }
        else if (Id == _Tile.id.home.window.glass.yellow.slope.top.left)        { Glass__Border__Slope__Top_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.yellow);            }
        else if (Id == _Tile.id.home.window.glass.green_A.slope.top.left)       { Glass__Border__Slope__Top_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.green_A);             }
        else if (Id == _Tile.id.home.window.glass.blue_A.slope.top.left)        { Glass__Border__Slope__Top_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.blue_A);             }
        else if (Id == _Tile.id.home.window.glass.purple_B.slope.top.left)      { Glass__Border__Slope__Top_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.purple_B);      }
        else if (Id == _Tile.id.home.window.glass.pink_B.slope.top.left)        { Glass__Border__Slope__Top_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.pink_B);            }
        else if (Id == _Tile.id.home.window.glass.grey.slope.top.left)          { Glass__Border__Slope__Top_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.grey);          }

        Glass__Border__Slope__Top_Left__Set(Id);
    }
    /// <summary>
    /// The right neighbour continues this slope when it is the same colour's plane or a right-hand
    /// slope; the cell below does when it is a plane or a bottom slope.
    /// </summary>
    private void Glass__Border__Slope__Top_Left__Check(Tile__Manager.Tile[,,] Tiles, int X, int Y, int Id, _Tile.Id.Home.Window.Glass_ Glass)
    {
        int depth_Plane = _Tile.tiles[Glass.plane].depth;
        // This check reads slopes at the depth of the top-right slope, while the other three slope
        // checks use the top-left slope's depth.
        int depth_Slope = _Tile.tiles[Glass.slope.top.right].depth;
        int id_Plane = 0;
        int id_Slope = 0;

        // Called before the right-hand test; it provides ts.tp.loop.x_Right._1, the column read
        // next, so the right neighbour needs no bounds test.
        ts.Check_Same_Right_Loop(X, Id);

        Set(ref id_Plane, Tiles[ts.tp.loop.x_Right._1, Y, depth_Plane].id);
        Set(ref id_Slope, Tiles[ts.tp.loop.x_Right._1, Y, depth_Slope].id);
        if (id_Plane == Glass.plane ||
            id_Slope == Glass.slope.top.right ||
            id_Slope == Glass.slope.bottom.right)
        {
            True(ref ts.tp.term[ts.tp.x_Right]);
        }

        // The row below is read only when it is inside the world; a slope on the edge row keeps
        // y_Bottom unmarked.
        int y_Bottom = ts.Y__Bottom(Y, Id);
        if (mag.tile.Inside__World__Y(y_Bottom))
        {
            Set(ref id_Plane, Tiles[X, y_Bottom, depth_Plane].id);
            Set(ref id_Slope, Tiles[X, y_Bottom, depth_Slope].id);
            if (id_Plane == Glass.plane ||
                id_Slope == Glass.slope.bottom.left ||
                id_Slope == Glass.slope.bottom.right)
            {
                True(ref ts.tp.term[ts.tp.y_Bottom]);
            }
        }
    }
    /// <summary>
    /// Slot rendering for top-left slopes: omni slot preparation, then naming, with no neighbour
    /// checks.
    /// </summary>
    public void Glass__Border__Slope__Top_Left__Slot(int Id)
    {
        ts.Same__Container__Slot__Omni();
        Glass__Border__Slope__Top_Left__Set(Id);
    }
    private void Glass__Border__Slope__Top_Left__Set(int Id)
    {
        // Same_1 is the right flag and Same_2 the bottom flag, so a lone right match appends
        // str_Right and a lone bottom match appends str_Bottom.
        Glass__Border__Slope__Set(Id, str_Top + str_Left, ts.tp.x_Right, ts.tp.y_Bottom, str_Right, str_Bottom);
    }

    public bool Term__Glass__Border__Slope__Top_Right(int Id)
    {
        if (Id == _Tile.id.home.window.glass.white.slope.top.right ||
            Id == _Tile.id.home.window.glass.red.slope.top.right ||
            Id == _Tile.id.home.window.glass.orange_B.slope.top.right ||
            Id == _Tile.id.home.window.glass.yellow.slope.top.right ||
            Id == _Tile.id.home.window.glass.green_A.slope.top.right ||
            Id == _Tile.id.home.window.glass.blue_A.slope.top.right ||
            Id == _Tile.id.home.window.glass.purple_B.slope.top.right ||
            Id == _Tile.id.home.window.glass.pink_B.slope.top.right ||
            Id == _Tile.id.home.window.glass.grey.slope.top.right)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Mirror of the top-left handler: it checks the left and bottom neighbours and leaves the
    /// collider alone.
    /// </summary>
    private void Glass__Border__Slope__Top_Right(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Omni();

        if (Id == _Tile.id.home.window.glass.white.slope.top.right)             { Glass__Border__Slope__Top_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.white);             }
        else if (Id == _Tile.id.home.window.glass.red.slope.top.right)           { Glass__Border__Slope__Top_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.red);               }
        else if (Id == _Tile.id.home.window.glass.orange_B.slope.top.right)      { Glass__Border__Slope__Top_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.orange_B);      }
        else if (Id == _Tile.id.home.window.glass.yellow.slope.top.right)        { Glass__Border__Slope__Top_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.yellow);            }
        else if (Id == _Tile.id.home.window.glass.green_A.slope.top.right)       { Glass__Border__Slope__Top_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.green_A);             }
        else if (Id == _Tile.id.home.window.glass.blue_A.slope.top.right)        { Glass__Border__Slope__Top_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.blue_A);             }
        else if (Id == _Tile.id.home.window.glass.purple_B.slope.top.right)      { Glass__Border__Slope__Top_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.purple_B);      }
        else if (Id == _Tile.id.home.window.glass.pink_B.slope.top.right)        { Glass__Border__Slope__Top_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.pink_B);            }
        else if (Id == _Tile.id.home.window.glass.grey.slope.top.right)          { Glass__Border__Slope__Top_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.grey);          }

        Glass__Border__Slope__Top_Right__Set(Id);
    }
    /// <summary>
    /// The left neighbour counts when it is a plane or a left-hand slope; the cell below counts
    /// when it is a plane or a bottom slope.
    /// </summary>
    private void Glass__Border__Slope__Top_Right__Check(Tile__Manager.Tile[,,] Tiles, int X, int Y, int Id, _Tile.Id.Home.Window.Glass_ Glass)
    {
        int depth_Plane = _Tile.tiles[Glass.plane].depth;
        int depth_Slope = _Tile.tiles[Glass.slope.top.left].depth;
        int id_Plane = 0;
        int id_Slope = 0;

        // Provides ts.tp.loop.x_Left._1, the column read on the next lines.
        ts.Check_Same_Left_Loop(X, Id);

        Set(ref id_Plane, Tiles[ts.tp.loop.x_Left._1,  Y, depth_Plane].id);
        Set(ref id_Slope, Tiles[ts.tp.loop.x_Left._1,  Y, depth_Slope].id);
        if (id_Plane == Glass.plane ||
            id_Slope == Glass.slope.top.left ||
            id_Slope == Glass.slope.bottom.left)
        {
            True(ref ts.tp.term[ts.tp.x_Left]);
        }

        // A slope on the edge row skips the lower check and keeps y_Bottom unmarked.
        int y_Bottom = ts.Y__Bottom(Y, Id);
        if (mag.tile.Inside__World__Y(y_Bottom))
        {
            Set(ref id_Plane, Tiles[X, y_Bottom, depth_Plane].id);
            Set(ref id_Slope, Tiles[X, y_Bottom, depth_Slope].id);
            if (id_Plane == Glass.plane ||
                id_Slope == Glass.slope.bottom.left ||
                id_Slope == Glass.slope.bottom.right)
            {
                True(ref ts.tp.term[ts.tp.y_Bottom]);
            }
        }
    }
    /// <summary>
    /// Slot rendering for top-right slopes without neighbour checks.
    /// </summary>
    public void Glass__Border__Slope__Top_Right__Slot(int Id)
    {
        ts.Same__Container__Slot__Omni();
        Glass__Border__Slope__Top_Right__Set(Id);
    }
    private void Glass__Border__Slope__Top_Right__Set(int Id)
    {
        // Left flag first and bottom flag second, with str_Left and str_Bottom as their lone-match
        // suffixes.
        Glass__Border__Slope__Set(Id, str_Top + str_Right, ts.tp.x_Left, ts.tp.y_Bottom,  str_Left, str_Bottom);
    }

    public bool Term__Glass__Border__Slope__Bottom_Left(int Id)
    {
        if (Id == _Tile.id.home.window.glass.white.slope.bottom.left ||
            Id == _Tile.id.home.window.glass.red.slope.bottom.left ||
            Id == _Tile.id.home.window.glass.orange_B.slope.bottom.left ||
            Id == _Tile.id.home.window.glass.yellow.slope.bottom.left ||
            Id == _Tile.id.home.window.glass.green_A.slope.bottom.left ||
            Id == _Tile.id.home.window.glass.blue_A.slope.bottom.left ||
            Id == _Tile.id.home.window.glass.purple_B.slope.bottom.left ||
            Id == _Tile.id.home.window.glass.pink_B.slope.bottom.left ||
            Id == _Tile.id.home.window.glass.grey.slope.bottom.left)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Bottom-left slopes check the cell above and the right neighbour, and unlike top slopes they
    /// also set the cell's collider.
    /// </summary>
    private void Glass__Border__Slope__Bottom_Left(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Omni();

        if (Id == _Tile.id.home.window.glass.white.slope.bottom.left)             { Glass__Border__Slope__Bottom_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.white);             }
        else if (Id == _Tile.id.home.window.glass.red.slope.bottom.left)           { Glass__Border__Slope__Bottom_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.red);               }
        else if (Id == _Tile.id.home.window.glass.orange_B.slope.bottom.left)      { Glass__Border__Slope__Bottom_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.orange_B);      }
        else if (Id == _Tile.id.home.window.glass.yellow.slope.bottom.left)        { Glass__Border__Slope__Bottom_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.yellow);            }
        else if (Id == _Tile.id.home.window.glass.green_A.slope.bottom.left)       { Glass__Border__Slope__Bottom_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.green_A);             }
        else if (Id == _Tile.id.home.window.glass.blue_A.slope.bottom.left)        { Glass__Border__Slope__Bottom_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.blue_A);             }
        else if (Id == _Tile.id.home.window.glass.purple_B.slope.bottom.left)      { Glass__Border__Slope__Bottom_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.purple_B);      }
        else if (Id == _Tile.id.home.window.glass.pink_B.slope.bottom.left)        { Glass__Border__Slope__Bottom_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.pink_B);            }
        else if (Id == _Tile.id.home.window.glass.grey.slope.bottom.left)          { Glass__Border__Slope__Bottom_Left__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.grey);          }

        // The collider is set after the Check so that it reads the y_Top flag just marked for this
        // cell.
        Glass__Border__Slope__Collider(Tiles, Depth, X, Y, Id);
        Glass__Border__Slope__Bottom_Left__Set(Id);
    }
    /// <summary>
    /// The cell above counts when it is a plane or a top slope; the right neighbour counts when it
    /// is a plane or a right-hand slope.
    /// </summary>
    private void Glass__Border__Slope__Bottom_Left__Check(Tile__Manager.Tile[,,] Tiles, int X, int Y, int Id, _Tile.Id.Home.Window.Glass_ Glass)
    {
        int depth_Plane = _Tile.tiles[Glass.plane].depth;
        int depth_Slope = _Tile.tiles[Glass.slope.top.left].depth;
        int id_Plane = 0;
        int id_Slope = 0;

        // The cell above is read only inside the world; a slope on the edge row keeps y_Top
        // unmarked and so gets a platform collider.
        int y_Top = ts.Y__Top(Y, Id);
        if (mag.tile.Inside__World__Y(y_Top))
        {
            Set(ref id_Plane, Tiles[X, y_Top, depth_Plane].id);
            Set(ref id_Slope, Tiles[X, y_Top, depth_Slope].id);
            if (id_Plane == Glass.plane ||
                id_Slope == Glass.slope.top.left ||
                id_Slope == Glass.slope.top.right)
            {
                True(ref ts.tp.term[ts.tp.y_Top]);
            }
        }

        ts.Check_Same_Right_Loop(X, Id);

        Set(ref id_Plane, Tiles[ts.tp.loop.x_Right._1, Y, depth_Plane].id);
        Set(ref id_Slope, Tiles[ts.tp.loop.x_Right._1, Y, depth_Slope].id);
        if (id_Plane == Glass.plane ||
            id_Slope == Glass.slope.top.right ||
            id_Slope == Glass.slope.bottom.right)
        {
            True(ref ts.tp.term[ts.tp.x_Right]);
        }
    }
    /// <summary>
    /// Slot rendering for bottom-left slopes: no neighbour checks and no collider change.
    /// </summary>
    public void Glass__Border__Slope__Bottom_Left__Slot(int Id)
    {
        ts.Same__Container__Slot__Omni();
        Glass__Border__Slope__Bottom_Left__Set(Id);
    }
    private void Glass__Border__Slope__Bottom_Left__Set(int Id)
    {
        // Same_1 is the top flag and Same_2 the right flag, matching the two neighbours this shape
        // checks.
        Glass__Border__Slope__Set(Id, str_Bottom + str_Left, ts.tp.y_Top, ts.tp.x_Right, str_Top, str_Right);
    }

    public bool Term__Glass__Border__Slope__Bottom_Right(int Id)
    {
        if (Id == _Tile.id.home.window.glass.white.slope.bottom.right ||
            Id == _Tile.id.home.window.glass.red.slope.bottom.right ||
            Id == _Tile.id.home.window.glass.orange_B.slope.bottom.right ||
            Id == _Tile.id.home.window.glass.yellow.slope.bottom.right ||
            Id == _Tile.id.home.window.glass.green_A.slope.bottom.right ||
            Id == _Tile.id.home.window.glass.blue_A.slope.bottom.right ||
            Id == _Tile.id.home.window.glass.purple_B.slope.bottom.right ||
            Id == _Tile.id.home.window.glass.pink_B.slope.bottom.right ||
            Id == _Tile.id.home.window.glass.grey.slope.bottom.right)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Mirror of the bottom-left handler: it checks above and to the left, then sets the collider.
    /// </summary>
    private void Glass__Border__Slope__Bottom_Right(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Omni();

        if (Id == _Tile.id.home.window.glass.white.slope.bottom.right)             { Glass__Border__Slope__Bottom_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.white);             }
        else if (Id == _Tile.id.home.window.glass.red.slope.bottom.right)           { Glass__Border__Slope__Bottom_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.red);               }
        else if (Id == _Tile.id.home.window.glass.orange_B.slope.bottom.right)      { Glass__Border__Slope__Bottom_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.orange_B);      }
        else if (Id == _Tile.id.home.window.glass.yellow.slope.bottom.right)        { Glass__Border__Slope__Bottom_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.yellow);            }
        else if (Id == _Tile.id.home.window.glass.green_A.slope.bottom.right)       { Glass__Border__Slope__Bottom_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.green_A);             }
        else if (Id == _Tile.id.home.window.glass.blue_A.slope.bottom.right)        { Glass__Border__Slope__Bottom_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.blue_A);             }
        else if (Id == _Tile.id.home.window.glass.purple_B.slope.bottom.right)      { Glass__Border__Slope__Bottom_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.purple_B);      }
        else if (Id == _Tile.id.home.window.glass.pink_B.slope.bottom.right)        { Glass__Border__Slope__Bottom_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.pink_B);            }
        else if (Id == _Tile.id.home.window.glass.grey.slope.bottom.right)          { Glass__Border__Slope__Bottom_Right__Check(Tiles, X, Y, Id, _Tile.id.home.window.glass.grey);          }

        Glass__Border__Slope__Collider(Tiles, Depth, X, Y, Id);
        Glass__Border__Slope__Bottom_Right__Set(Id);
    }
    /// <summary>
    /// The cell above counts when it is a plane or a top slope; the left neighbour counts when it
    /// is a plane or a left-hand slope.
    /// </summary>
    private void Glass__Border__Slope__Bottom_Right__Check(Tile__Manager.Tile[,,] Tiles, int X, int Y, int Id, _Tile.Id.Home.Window.Glass_ Glass)
    {
        int depth_Plane = _Tile.tiles[Glass.plane].depth;
        int depth_Slope = _Tile.tiles[Glass.slope.top.left].depth;
        int id_Plane = 0;
        int id_Slope = 0;

        int y_Top = ts.Y__Top(Y, Id);
        if (mag.tile.Inside__World__Y(y_Top))
        {
            Set(ref id_Plane, Tiles[X, y_Top, depth_Plane].id);
            Set(ref id_Slope, Tiles[X, y_Top, depth_Slope].id);
            if (id_Plane == Glass.plane ||
                id_Slope == Glass.slope.top.left ||
                id_Slope == Glass.slope.top.right)
            {
                True(ref ts.tp.term[ts.tp.y_Top]);
            }
        }

        // Provides ts.tp.loop.x_Left._1, read on the next lines.
        ts.Check_Same_Left_Loop(X, Id);

        Set(ref id_Plane, Tiles[ts.tp.loop.x_Left._1, Y, depth_Plane].id);
        Set(ref id_Slope, Tiles[ts.tp.loop.x_Left._1, Y, depth_Slope].id);
        if (id_Plane == Glass.plane ||
            id_Slope == Glass.slope.top.left ||
            id_Slope == Glass.slope.bottom.left)
        {
            True(ref ts.tp.term[ts.tp.x_Left]);
        }
    }
    /// <summary>
    /// Slot rendering for bottom-right slopes: no neighbour checks and no collider change.
    /// </summary>
    public void Glass__Border__Slope__Bottom_Right__Slot(int Id)
    {
        ts.Same__Container__Slot__Omni();
        Glass__Border__Slope__Bottom_Right__Set(Id);
    }
    private void Glass__Border__Slope__Bottom_Right__Set(int Id)
    {
        // Top flag then left flag, with str_Top and str_Left as their lone-match suffixes.
        Glass__Border__Slope__Set(Id, str_Bottom + str_Right, ts.tp.y_Top, ts.tp.x_Left, str_Top, str_Left);
    }
}
