/*
 * Loads eye definitions from the eyes CSV into _Dressing.face_Eyess. Init runs Id_ to fix the ids
 * and their count, and Column_ to map every field to a column index. It then reads the table,
 * creates one blank Eyes per id and starts the progress count. Progress then converts a slice of
 * rows per call through Progress_, which fills, for row Id, a three-dimensional grid of sprite
 * settings by state, direction and type, plus a two-dimensional grid of positions. The loop
 * nesting in Column_ and Progress_ has to match for each cell to land in the right slot.
 */
using UnityEngine;

public class Init__Db__Dressing__Face__Eyes : MyBehaviour
{
    public Init__Database db;
    public Init__Db__Dressing__Face face;

    /// <summary>
    /// Holds column indices only; Column_ fills it once, and it is then read for every row.
    /// </summary>
    _Column _column = new _Column();

    public void Init()
    {
        Id_();
        Column_();
        _Database.Read(ref db.db, db._path.dressing._face.eyes, db._headline.dressing._face.eyes, _Database._split.csv);
        _Dressing.face_Eyess = new _Dressing.Types._Face.Eyes[_Dressing._id._face.eyes.number];
        for (int id = 0; id < _Dressing.face_Eyess.Length; id++)
        {
            _Dressing.face_Eyess[id] = new _Dressing.Types._Face.Eyes();
        }
        db.Progress__Start(_Dressing._id._face.eyes.number);
    }

    void Id_()
    {
        // Each id takes its value from its place in this list through the shared counter, so
        // inserting an id shifts all later ones and the rows they read; number comes last and
        // sizes face_Eyess.
        int number = -1;
        Order(ref number, ref _Dressing._id._face.eyes.empty);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_1);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_1__Right_Squint);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_2);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1__2_5);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_3);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__2_1);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__2_5__1);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Trapezoid__Right__3_1);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Circle__2);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Smile_A);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Smile_B);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Helpless_A);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Helpless_B);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Hostility);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Cross);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Crossover);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Right__Slant_Inside__2_2);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_2___Socket__Top__Rect__1_1);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_3___Socket__Top__Rect__1_1);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_1___Socket__Top__Rect__3_1);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_1___Socket__Top__Rect__3_1__Outside);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_5__1___Socket__Top__Rect__2_5__1);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_2___Socket__Slant_Outside__2_2);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_1__Left___Socket__Top__Rect__2_1);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_1__Left___Socket__Top__Rect__3_1);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_1__Right___Socket__Rect__1_1__Left);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_2___Socket__Outside__Rect__1_2);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_1__Down___Socket__Outside__Rect__1_2);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_1___Socket__Large__Rect__2_3);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_2__Down___Socket__Large__Rect__2_3);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_1___Socket__Sharp__3_2);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_1___Socket__Circle__2);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_1___Socket__Circle__3);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__1_1___Tear);
        Order(ref number, ref _Dressing._id._face.eyes.eyeball__Rect__2_1___Tear);
        Order(ref number, ref _Dressing._id._face.eyes.emoji_Small);
        Order(ref number, ref _Dressing._id._face.eyes.emoji_Large);
        Order(ref number, ref _Dressing._id._face.eyes.mario);
        Order(ref number, ref _Dressing._id._face.eyes.fire);
        Order(ref number, ref _Dressing._id._face.eyes.cat_3_2);
        Order(ref number, ref _Dressing._id._face.eyes.cat_4_3);
        Order(ref number, ref _Dressing._id._face.eyes.panda);
        Order(ref number, ref _Dressing._id._face.eyes.alien);
        Order(ref number, ref _Dressing._id._face.eyes.evil);
        Order(ref number, ref _Dressing._id._face.eyes.skull);
        Order(ref number, ref _Dressing._id._face.eyes.sans);
        Order(ref number, ref _Dressing._id._face.eyes.number);
    }

    void Column_()
    {
        // name comes first, then the state grid, then the position grid, and the CSV columns have
        // to follow that same order.
        int number = -1;
        Order(ref number, ref _column.name);
        // The middle dimension has a fixed length of 2 and is indexed as direction; the other two
        // lengths come from _Dressing._face.eyes.
        _column.states = new _Eyes_State[_Dressing._face.eyes.state.number, 2, _Dressing._face.eyes.type.number];
        // The loop nesting sets the column order: type varies fastest, then direction, then state,
        // and each cell takes ten columns. With, say, 2 states and 3 types, that is 2 × 2 × 3 × 10
        // = 120 columns after name.
        for (int state = 0; state < _column.states.GetLength(0); state++)
        {
            for (int direction = 0; direction < _column.states.GetLength(1); direction++)
            {
                for (int type = 0; type < _column.states.GetLength(2); type++)
                {
                    _column.states[state, direction, type] = new _Eyes_State();
                    Order(ref number, ref _column.states[state, direction, type].sprite_Name);
                    Order(ref number, ref _column.states[state, direction, type].color);
                    Order(ref number, ref _column.states[state, direction, type].size.w);
                    Order(ref number, ref _column.states[state, direction, type].size.h);
                    Order(ref number, ref _column.states[state, direction, type].scale.x);
                    Order(ref number, ref _column.states[state, direction, type].scale.y);
                    Order(ref number, ref _column.states[state, direction, type].position.x.standard);
                    Order(ref number, ref _column.states[state, direction, type].position.x.side);
                    Order(ref number, ref _column.states[state, direction, type].position.y);
                    Order(ref number, ref _column.states[state, direction, type].angle);
                }
            }
        }
        // The position grid is 2 directions by the type count, with two columns per cell, and
        // these columns come after all the state columns.
        _column.position = new _Column.Position[2, _Dressing._face.eyes.type.number];
        for (int direction = 0; direction < _column.position.GetLength(0); direction++)
        {
            for (int type = 0; type < _column.position.GetLength(1); type++)
            {
                _column.position[direction, type] = new _Column.Position();
                Order(ref number, ref _column.position[direction, type].x);
                Order(ref number, ref _column.position[direction, type].y);
            }
        }
    }

    public void Progress()
    {
        // Processes up to per_Frame rows starting at db.progress and returns as soon as
        // db.Progress__Check_Length reports true, so the last batch can be shorter.
        int start = db.progress, end = start + db._progress.per_Frame;
        for (int i = start; i < end; i++)
        {
            Progress_(i);
            if (db.Progress__Check_Length())
                return;
        }
    }

    void Progress_(int Id)
    {
        // Built with the same shape as _column.states, so each slot's indices select the matching
        // set of columns.
        _Dressing.face_Eyess[Id].states = new _Dressing.Types._Face.Eyes.States[_Dressing._face.eyes.state.number, 2, _Dressing._face.eyes.type.number];
        for (int state = 0; state < _Dressing.face_Eyess[Id].states.GetLength(0); state++)
        {
            for (int direction = 0; direction < _Dressing.face_Eyess[Id].states.GetLength(1); direction++)
            {
                for (int type = 0; type < _Dressing.face_Eyess[Id].states.GetLength(2); type++)
                {
                    _Dressing.face_Eyess[Id].states[state, direction, type] = new _Dressing.Types._Face.Eyes.States();
                    // A sprite-name cell equal to str_Underline leaves the slot at its defaults
                    // with enable unset and skips every other cell for that slot.
                    if (db.db[Id][_column.states[state, direction, type].sprite_Name] != str_Underline)
                    {
                        True(ref _Dressing.face_Eyess[Id].states[state, direction, type].enable);
                        db.String_Set(ref _Dressing.face_Eyess[Id].states[state, direction, type].sprite_Name, db.db[Id][_column.states[state, direction, type].sprite_Name]);
                        // Color is optional per slot: color_Lock is raised only when a color cell
                        // is given.
                        if (db.db[Id][_column.states[state, direction, type].color] != str_Underline)
                        {
                            True(ref _Dressing.face_Eyess[Id].states[state, direction, type].color_Lock);
                            db.Color_Set(ref _Dressing.face_Eyess[Id].states[state, direction, type].color, db.db[Id][_column.states[state, direction, type].color]);
                        }
                        db.Vector2_Set(ref _Dressing.face_Eyess[Id].states[state, direction, type].size, Id, _column.states[state, direction, type].size.w, _column.states[state, direction, type].size.h);
                        db.Vector2_Set(ref _Dressing.face_Eyess[Id].states[state, direction, type].scale, Id, _column.states[state, direction, type].scale.x, _column.states[state, direction, type].scale.y);
                        // The locals start at 0, and float.TryParse also yields 0 on a bad cell,
                        // so an unparsable coordinate falls back to 0.
                        float x_Standard = 0f, x_Side = 0f, y = 0f;
                        float.TryParse(db.db[Id][_column.states[state, direction, type].position.x.standard], out x_Standard);
                        float.TryParse(db.db[Id][_column.states[state, direction, type].position.x.side], out x_Side);
                        float.TryParse(db.db[Id][_column.states[state, direction, type].position.y], out y);
                        // Both positions share the single y cell and differ only in x: for
                        // x_Standard 1, x_Side 2 and y 3, standard becomes (1, 3) and side becomes
                        // (2, 3).
                        Set(ref _Dressing.face_Eyess[Id].states[state, direction, type].position.standard, new Vector2(x_Standard, y));
                        Set(ref _Dressing.face_Eyess[Id].states[state, direction, type].position.side, new Vector2(x_Side, y));
                        // angle is parsed straight into the slot, so a bad cell leaves it 0.
                        float.TryParse(db.db[Id][_column.states[state, direction, type].angle], out _Dressing.face_Eyess[Id].states[state, direction, type].angle);
                    }
                }
            }
        }
        // The position grid is sized from _column.position, whose lengths Column_ set to 2 and the
        // type count.
        _Dressing.face_Eyess[Id].position = new Vector2[_column.position.GetLength(0), _column.position.GetLength(1)];
        // Unlike the state grid, positions are read for every direction and type, whether or not
        // any state slot is enabled.
        for (int direction = 0; direction < _Dressing.face_Eyess[Id].position.GetLength(0); direction++)
        {
            for (int type = 0; type < _Dressing.face_Eyess[Id].position.GetLength(1); type++)
            {
                db.Vector2_Set(ref _Dressing.face_Eyess[Id].position[direction, type], Id, _column.position[direction, type].x, _column.position[direction, type].y);
            }
        }
    }


    /// <summary>
    /// Column indices into a row, mirroring the layout built by Column_.
    /// </summary>
    class _Column
    {
        public int name;

        /// <summary>
        /// Indexed by state, direction and type; each entry holds the ten column indices of one
        /// sprite slot.
        /// </summary>
        public _Eyes_State[,,] states;

        public class Position
        {
            public int x, y;
        }
        public Position[,] position;
    }

    /// <summary>
    /// Column indices for one sprite slot; the field values are positions in a CSV row, not sprite
    /// data.
    /// </summary>
    class _Eyes_State
    {
        public int sprite_Name;

        public int color;

        public class Size
        {
            public int w, h;
        }
        public Size size = new Size();

        public class Scale
        {
            public int x, y;
        }
        public Scale scale = new Scale();

        /// <summary>
        /// Two x columns, standard and side, share one y column, matching how Progress_ builds the
        /// two Vector2 positions.
        /// </summary>
        public class Position
        {
            public class X
            {
                public int standard, side;
            }
            public X x = new X();

            public int y;
        }
        public Position position = new Position();

        public int angle;
    }
}
