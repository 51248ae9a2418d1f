/*
 * Builds sprite names for a tile by appending suffixes that describe which neighbouring cells are
 * flagged, reading those flags from ts.tp. Joint, Direction_Horizontal and Direction_Vertical each
 * append one suffix to a string passed by reference. Each also has an overload for one entry of
 * ts.tp.sprite_Names and a plural form that walks the whole array, while Omni sends its pieces to
 * ts._String_Add instead. Ninebox reads the 3x3 grid ts.tp.term_2 and appends an edge part, plus a
 * numbered corner variant for some edge patterns. With Is_Symmetry it reuses the mirror-image name
 * for right-sided patterns and calls ScaleMultiplyX with -1 on the matching object. Assign runs
 * the ts checks, sets the base name, applies Ninebox to entry 0 and refreshes, in that order.
 */
using UnityEngine;

public class Tile_Sprite__Name : MyBehaviour {
    public Manager mag;

    /// <summary>
    /// Every method reaches its flags, names and objects through ts.tp, so ts must be assigned
    /// before any of them is called, or the first access throws a NullReferenceException.
    /// </summary>
    public Tile_Sprite__Manager ts;

    #region Joint
    /// <summary>
    /// Exactly one suffix is appended: str_Single when ts.tp.is_Joint is false, str_Joint when it
    /// is true, since the two tests cover both values. Because += builds a new string and stores it
    /// back through the ref, the caller's variable or array slot holds the longer name afterwards.
    /// A null input becomes just the suffix, since C# concatenation treats null as empty.
    /// </summary>
    public void Joint(ref string String) {
        if ( !ts.tp.is_Joint ) {
            String += str_Single;
        }
        else if ( ts.tp.is_Joint ) {
            String += str_Joint;
        }
    }
    /// <summary>
    /// Passes the array slot itself by ref, so the suffix lands directly in
    /// ts.tp.sprite_Names[Start]. With the default Start of 0 only the first name changes, and an
    /// index outside the array throws IndexOutOfRangeException.
    /// </summary>
    public void Joint(int Start = 0) {
        Joint(ref ts.tp.sprite_Names[Start]);
    }
    /// <summary>
    /// The is_Joint flag does not depend on the loop index, so every name in ts.tp.sprite_Names
    /// receives the same suffix. An empty array leaves nothing changed.
    /// </summary>
    public void Joints() {
        for ( int a = 0; a < ts.tp.sprite_Names.Length; a++ ) {
            Joint(ref ts.tp.sprite_Names[a]);
        }
    }
    #endregion

    #region Direction_Horizontal
    /// <summary>
    /// The four branches cover every combination of the left and right flags in ts.tp.term, so
    /// exactly one suffix is added through String_Add. Neither neighbour gives str_Single and both
    /// give str_Middle. A single flagged side names the opposite, open end, as traced in the
    /// branches below.
    /// </summary>
    public void Direction_Horizontal(ref string String) {
        if ( !ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right] ) {
            String_Add(ref String, str_Single);
        }
        else if ( ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right] ) {
            String_Add(ref String, str_Middle);
        }
        else if ( !ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right] ) {
            // Example: term[x_Left] false and term[x_Right] true means a neighbour only to the
            // right, so this tile is the left end and gets str_Left; the mirror case two branches
            // down gives str_Right.
            String_Add(ref String, str_Left);
        }
        else if ( ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right] ) {
            String_Add(ref String, str_Right);
        }
    }
    /// <summary>
    /// Writes into ts.tp.sprite_Names[Start] through the ref, defaulting to the first entry; a
    /// Start outside the array throws IndexOutOfRangeException.
    /// </summary>
    public void Direction_Horizontal(int Start = 0) {
        Direction_Horizontal(ref ts.tp.sprite_Names[Start]);
    }
    /// <summary>
    /// Applies the same horizontal suffix to every name, since the term flags are read fresh on
    /// each pass but do not vary with the index.
    /// </summary>
    public void Directions_Horizontal() {
        for ( int a = 0; a < ts.tp.sprite_Names.Length; a++ ) {
            Direction_Horizontal(ref ts.tp.sprite_Names[a]);
        }
    }
    #endregion

    #region Direction_Vertical
    /// <summary>
    /// Same scheme as the horizontal version on the y_Top and y_Bottom flags, but it appends with
    /// += rather than String_Add. The four branches are exhaustive, so exactly one of str_Single,
    /// str_Middle, str_Top or str_Bottom is added.
    /// </summary>
    public void Direction_Vertical(ref string String) {
        if ( !ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom] ) {
            String += str_Single;
        }
        else if ( ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom] ) {
            String += str_Middle;
        }
        else if ( !ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom] ) {
            // Only the bottom neighbour flagged makes this tile the top end, so str_Top; the next
            // branch is the reverse and gives str_Bottom.
            String += str_Top;
        }
        else if ( ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom] ) {
            String += str_Bottom;
        }
    }
    /// <summary>
    /// Single-entry form writing into ts.tp.sprite_Names[Start] through the ref, defaulting to
    /// index 0.
    /// </summary>
    public void Direction_Vertical(int Start = 0) {
        Direction_Vertical(ref ts.tp.sprite_Names[Start]);
    }
    /// <summary>
    /// Walks all of ts.tp.sprite_Names; each entry gets the same vertical suffix because the flags
    /// do not depend on the index.
    /// </summary>
    public void Directions_Vertical() {
        for ( int a = 0; a < ts.tp.sprite_Names.Length; a++ ) {
            Direction_Vertical(ref ts.tp.sprite_Names[a]);
        }
    }
    #endregion

    #region Omni
    /// <summary>
    /// Combines all four side flags, but writes through ts._String_Add instead of a ref string, so
    /// it affects whatever name that call targets rather than a chosen array entry. No flags gives
    /// str_Single and all four gives str_Middle; any mixed pattern falls through to the else.
    /// </summary>
    public void Omni() {
        if ( !ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom] && !ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right] ) {
            ts._String_Add(str_Single);
        }
        else if ( ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom] && ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right] ) {
            ts._String_Add(str_Middle);
        }
        else {
            // Mixed case: str_Space comes first, then one piece for each missing side in the fixed
            // order Top, Bottom, Left, Right. Example: top and left flagged, bottom and right not,
            // appends str_Space, then str_Bottom, then str_Right.
            ts._String_Add(str_Space);

            if ( !ts.tp.term[ts.tp.y_Top] ) {
                ts._String_Add(str_Top);
            }
            if ( !ts.tp.term[ts.tp.y_Bottom] ) {
                ts._String_Add(str_Bottom);
            }
            if ( !ts.tp.term[ts.tp.x_Left] ) {
                ts._String_Add(str_Left);
            }
            if ( !ts.tp.term[ts.tp.x_Right] ) {
                ts._String_Add(str_Right);
            }
        }
    }
    #endregion

    #region Ninebox
    /// <summary>
    /// Classifies the tile by its 3x3 neighbourhood in ts.tp.term_2, indexed [x, y] with
    /// x_Left/x_Middle/x_Right and y_Top/y_Middle/y_Bottom. The four edge cells are tested first.
    /// None set gives str_Single; all set gives str_Middle plus one of sixteen corner variants;
    /// anything else gives str_Space, an edge part and for some patterns a corner variant. Object
    /// is only passed on to ScaleMultiplyX. Each path makes at most one such call.
    /// </summary>
    public void Ninebox(ref GameObject Object, ref string Sprite_Name, bool Is_Symmetry = false) {
        // None of the four edge neighbours set: the tile stands alone and the corners are not
        // examined at all.
        if ( !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
            String_Add(ref Sprite_Name, str_Single);
        }

        else if ( ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
            // All four edges set: every one of the sixteen corner combinations below has its own
            // branch, so exactly one numbered suffix follows str_Middle.
            String_Add(ref Sprite_Name, str_Middle);

            // The numbering runs _1 for all corners set, _2 to _5 for one missing (top-left,
            // top-right, bottom-left, bottom-right), _6 to _11 for two missing, _12 to _15 for one
            // present, and _16 for none. Example: only the top-left corner unset appends "_2".
            if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                String_Add(ref Sprite_Name, "_1");
            }
            else if ( !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                String_Add(ref Sprite_Name, "_2");
            }
            else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                // Top-right missing is the mirror of top-left missing. With Is_Symmetry the name
                // reuses "_2" and ScaleMultiplyX gets -1, so the same art serves both sides;
                // without it the pattern keeps its own "_3".
                if ( !Is_Symmetry ) {
                    String_Add(ref Sprite_Name, "_3");
                } else {
                    String_Add(ref Sprite_Name, "_2");
                    ScaleMultiplyX(Object, -1);
                }
            }
            else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                // Only bottom-left missing; this pattern has no symmetric alias, so "_4" is used
                // regardless of Is_Symmetry.
                String_Add(ref Sprite_Name, "_4");
            }
            else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                // Bottom-right missing mirrors bottom-left missing, so the symmetric form reuses
                // "_4" and passes -1 to ScaleMultiplyX.
                if ( !Is_Symmetry ) {
                    String_Add(ref Sprite_Name, "_5");
                } else {
                    String_Add(ref Sprite_Name, "_4");
                    ScaleMultiplyX(Object, -1);
                }
            }
            else if ( !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                // Both top corners missing is its own mirror image, so no symmetric branch is
                // needed; the same holds for "_11" and "_16".
                String_Add(ref Sprite_Name, "_6");
            }
            else if ( !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                String_Add(ref Sprite_Name, "_7");
            }
            else if ( !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                String_Add(ref Sprite_Name, "_8");
            }
            else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                // Top-right and bottom-left missing is the horizontal mirror of "_8" (top-left and
                // bottom-right missing), hence the swap to "_8" under Is_Symmetry.
                if ( !Is_Symmetry ) {
                    String_Add(ref Sprite_Name, "_9");
                } else {
                    String_Add(ref Sprite_Name, "_8");
                    ScaleMultiplyX(Object, -1);
                }
            }
            else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                // Both right corners missing mirrors both left corners missing ("_7"). With
                // Is_Symmetry the sixteen patterns collapse to ten names: _1, _2, _4, _6, _7, _8,
                // _11, _12, _14 and _16.
                if ( !Is_Symmetry ) {
                    String_Add(ref Sprite_Name, "_10");
                } else {
                    String_Add(ref Sprite_Name, "_7");
                    ScaleMultiplyX(Object, -1);
                }
            }
            else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                String_Add(ref Sprite_Name, "_11");
            }
            else if ( !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                String_Add(ref Sprite_Name, "_12");
            }
            else if ( !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                // Only bottom-left present mirrors only bottom-right present ("_12").
                if ( !Is_Symmetry ) {
                    String_Add(ref Sprite_Name, "_13");
                } else {
                    String_Add(ref Sprite_Name, "_12");
                    ScaleMultiplyX(Object, -1);
                }
            }
            else if ( !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                String_Add(ref Sprite_Name, "_14");
            }
            else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                // Only top-left present mirrors only top-right present ("_14").
                if ( !Is_Symmetry ) {
                    String_Add(ref Sprite_Name, "_15");
                } else {
                    String_Add(ref Sprite_Name, "_14");
                    ScaleMultiplyX(Object, -1);
                }
            }
            else if ( !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                String_Add(ref Sprite_Name, "_16");
            }

        }

        else {
            // Mixed edges: fourteen edge patterns remain after the single and middle cases, and
            // each has its own branch below, so exactly one edge part follows str_Space.
            String_Add(ref Sprite_Name, str_Space);

            // Only the top edge missing. The four-way ORs below reduce to the two bottom corners
            // alone: both set "_1", bottom-left unset "_2", bottom-right unset "_3", both unset
            // "_4"; the top corners do not affect the result.
            if ( !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
                // 	[X]
                //  [O]
                String_Add(ref Sprite_Name, str_Top);

                if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_1");
                }
                else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_2");
                }
                else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    // Bottom-right unset with bottom-left set mirrors "_2", so the symmetric form
                    // reuses it with a -1 ScaleMultiplyX call. Example: top edge missing,
                    // bottom-left set, bottom-right unset gives str_Space + str_Top + "_3", or
                    // "_2" with the call under Is_Symmetry.
                    if ( !Is_Symmetry ) {
                        String_Add(ref Sprite_Name, "_3");
                    } else {
                        String_Add(ref Sprite_Name, "_2");
                        ScaleMultiplyX(Object, -1);
                    }
                }
                else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_4");
                }


            }
            else if ( ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
                // 	[O]
                //  [X]
                String_Add(ref Sprite_Name, str_Bottom);

                // Bottom edge missing: only the two top corners decide the suffix, with "_1" both
                // set, "_2" top-left unset, "_3" top-right unset, "_4" both unset.
                if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_1");
                }
                else if ( !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_2");
                }
                else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    // Top-right unset mirrors top-left unset, so Is_Symmetry maps "_3" onto "_2"
                    // with the -1 call.
                    if ( !Is_Symmetry ) {
                        String_Add(ref Sprite_Name, "_3");
                    } else {
                        String_Add(ref Sprite_Name, "_2");
                        ScaleMultiplyX(Object, -1);
                    }
                }
                else if ( !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_4");
                }
            }
            else if ( ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
                // Left edge missing: only the right-hand corners matter, "_1" both set, "_2"
                // top-right unset, "_3" bottom-right unset, "_4" both. These variants differ top
                // to bottom, not left to right, so there is no symmetric aliasing here.
                String_Add(ref Sprite_Name, str_Left);

                if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_1");
                }
                else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_2");
                }
                else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_3");
                }
                else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_4");
                }
            }
            else if ( ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
                // Right edge missing mirrors the left-edge case, so Is_Symmetry reuses str_Left
                // with the -1 call. The suffix stays the same in both modes, because left-corner
                // numbering here matches right-corner numbering in the Left case.
                if ( !Is_Symmetry ) {
                    String_Add(ref Sprite_Name, str_Right);
                } else {
                    String_Add(ref Sprite_Name, str_Left);
                    ScaleMultiplyX(Object, -1);
                }

                // Only the left-hand corners decide this suffix: both set "_1", top-left unset
                // "_2", bottom-left unset "_3", both unset "_4".
                if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_1");
                }
                else if ( !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_2");
                }
                else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_3");
                }
                else if ( !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_4");
                }

            }
            else if ( !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
                // Top and left edges missing: the only corner still tested against set neighbours
                // on both sides is bottom-right, so its flag alone picks "_1" (set) or "_2"
                // (unset), whatever top-right and bottom-left hold.
                String_Add(ref Sprite_Name, str_Top + str_Left);

                if ( ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_1");
                }
                else if ( ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_2");
                }
            }
            else if ( !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
                // Top and right edges missing, the mirror of the previous case. Here only
                // bottom-left decides "_1" or "_2", and Is_Symmetry swaps the prefix to str_Top +
                // str_Left with the -1 call.
                if ( !Is_Symmetry ) {
                    String_Add(ref Sprite_Name, str_Top + str_Right);
                } else {
                    String_Add(ref Sprite_Name, str_Top + str_Left);
                    ScaleMultiplyX(Object, -1);
                }

                if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_1");
                }
                else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_2");
                }
            }
            else if ( ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
                // Bottom and left edges missing: only top-right matters, set giving "_1" and unset
                // "_2".
                String_Add(ref Sprite_Name, str_Bottom + str_Left);

                if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_1");
                }
                else if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_2");
                }
            }
            else if ( ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
                // Bottom and right edges missing: only top-left decides the suffix. With
                // Is_Symmetry the name becomes str_Bottom + str_Left plus the -1 call, matching
                // the previous case's corner numbering.
                if ( !Is_Symmetry ) {
                    String_Add(ref Sprite_Name, str_Bottom + str_Right);
                } else {
                    String_Add(ref Sprite_Name, str_Bottom + str_Left);
                    ScaleMultiplyX(Object, -1);
                }

                if ( ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] ||
                    ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_1");
                }
                else if ( !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] ||
                    !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] ) {
                    String_Add(ref Sprite_Name, "_2");
                }
            }
            else if ( !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
                // Only the side edges set; there are no corner variants, so the name ends with the
                // edge part. The same holds for every remaining branch.
                String_Add(ref Sprite_Name, str_Top + str_Bottom);
            }
            else if ( ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
                // Only top and bottom edges set: the tile is part of a vertical run with open
                // sides.
                String_Add(ref Sprite_Name, str_Left + str_Right);
            }

            else if ( !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
                // Only the right edge set, so three sides are open; the piece names the open sides
                // Top, Bottom and Left.
                String_Add(ref Sprite_Name, str_Top + str_Bottom + str_Left);
            }
            else if ( !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {

                // Only the left edge set mirrors the previous case, so Is_Symmetry reuses the
                // Top+Bottom+Left name with the -1 call.
                if ( !Is_Symmetry ) {
                    String_Add(ref Sprite_Name, str_Top + str_Bottom + str_Right);
                } else {
                    String_Add(ref Sprite_Name, str_Top + str_Bottom + str_Left);
                    ScaleMultiplyX(Object, -1);
                }
            }
            else if ( !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
                // Only the bottom edge set: top, left and right are open.
                String_Add(ref Sprite_Name, str_Top + str_Left + str_Right);
            }
            else if ( ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle] ) {
                // Only the top edge set: bottom, left and right are open.
                String_Add(ref Sprite_Name, str_Bottom + str_Left + str_Right);
            }
        }
    }

    /// <summary>
    /// Runs Ninebox for every entry, pairing sprite_Names[a] with objs[a], so objs must be at least
    /// as long as sprite_Names or indexing throws. All entries read the same term_2 grid and get
    /// the same suffix. Each matching object gets its own -1 ScaleMultiplyX call when a symmetric
    /// pattern applies.
    /// </summary>
    public void Nineboxs(bool Is_Symmetry = false) {
        for ( int a = 0; a < ts.tp.sprite_Names.Length; a++ ) {
            Ninebox(ref ts.tp.objs[a], ref ts.tp.sprite_Names[a], Is_Symmetry);
        }
    }

    /// <summary>
    /// Places one tile sprite: the ts checks run on Tiles at Depth, X, Y with Id, and the resulting
    /// name is then built and applied for entry 0 only.
    /// </summary>
    public void Assign(Tile__Manager.Tile[,,] Tiles,
        int Depth, int X, int Y, int I, int J, int Id,
        string Sprite_Name, bool Is_Symmetry = false) {

        // These three ts calls run before Ninebox, which reads only ts.tp.term_2. Whatever they
        // set up must be complete before the name is classified; calling Ninebox first would use
        // the previous tile's flags.
        ts.Same__Container__Ninebox();
        ts.Same_Slot_Ninebox();
        ts.Check_Same_Ninebox(Tiles, Depth, X, Y, Id);

        // The base name is set before Ninebox appends to ts.tp.sprite_Names[0], so the suffixes
        // follow Sprite_Name rather than a name left from an earlier call.
        ts._Set_Sprite_Name(Sprite_Name);
        // Only entry 0 and objs[0] are handled here, unlike Nineboxs, which walks every entry.
        Ninebox(ref ts.tp.objs[0], ref ts.tp.sprite_Names[0], Is_Symmetry);
        // The refresh comes last, after the name and any -1 ScaleMultiplyX call are in place.
        ts._Sprite_Refresh();
    }
    #endregion

}
