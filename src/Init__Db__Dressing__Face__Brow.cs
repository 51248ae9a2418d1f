/*
 * Loads eyebrow definitions from the brow CSV into _Dressing.face_Brows. Init runs Id_ and Column_
 * before anything else, so the ids, their count and the column indices exist before the table is
 * read and the array is sized. It then creates one empty Brow per id and starts the progress count
 * on db. Repeated Progress calls convert a slice of rows each through Progress_, which reads row
 * Id, so table rows line up with ids by index.
 */
using UnityEngine;

public class Init__Db__Dressing__Face__Brow : MyBehaviour
{
    public Init__Database db;
    public Init__Db__Dressing__Face face;

    /// <summary>
    /// Holds column indices, not values: Column_ fills it once and Progress_ uses it to pick cells
    /// out of each row.
    /// </summary>
    _Column _column = new _Column();

    public void Init()
    {
        Id_();
        Column_();
        _Database.Read(ref db.db, db._path.dressing._face.brow, db._headline.dressing._face.brow, _Database._split.csv);
        _Dressing.face_Brows = new _Dressing.Types._Face.Brow[_Dressing._id._face.brow.number];
        for (int id = 0; id < _Dressing.face_Brows.Length; id++)
        {
            _Dressing.face_Brows[id] = new _Dressing.Types._Face.Brow();
        }
        db.Progress__Start(_Dressing._id._face.brow.number);
    }

    void Id_()
    {
        // The counter is passed by reference through every Order call, so a line's place in this
        // list decides the value its id gets; number is ordered last and later sizes face_Brows.
        int number = -1;
        Order(ref number, ref _Dressing._id._face.brow.empty);
        Order(ref number, ref _Dressing._id._face.brow.rect._3_1__High_2);
        Order(ref number, ref _Dressing._id._face.brow.arc.inside._3_2__1_2);
        Order(ref number, ref _Dressing._id._face.brow.arc.inside._3_2__2_1);
        Order(ref number, ref _Dressing._id._face.brow.arc.inside._3_2__2_2);
        Order(ref number, ref _Dressing._id._face.brow.arc.outside._3_2__2_1__Space_3);
        Order(ref number, ref _Dressing._id._face.brow.arc.outside._3_5__1_5___2_5__2_5__1__Space_3);
        Order(ref number, ref _Dressing._id._face.brow.number);
    }


    void Column_()
    {
        // Column indices follow call order: name, then the same eight fields for each of the two
        // sprite slots, then color. That is 18 Order calls, and it fixes the CSV column layout
        // Progress_ expects.
        int number = -1;
        Order(ref number, ref _column.name);
        _column.sprites = new _Column.Sprites[2];
        for (int type = 0; type < _column.sprites.Length; type++)
        {
            _column.sprites[type] = new _Column.Sprites();
            Order(ref number, ref _column.sprites[type].sprite_Name);
            Order(ref number, ref _column.sprites[type].size.w);
            Order(ref number, ref _column.sprites[type].size.h);
            Order(ref number, ref _column.sprites[type].scale.x);
            Order(ref number, ref _column.sprites[type].scale.y);
            Order(ref number, ref _column.sprites[type].position.x);
            Order(ref number, ref _column.sprites[type].position.y.standard);
            Order(ref number, ref _column.sprites[type].position.y.blink_Offset);
        }
        Order(ref number, ref _column.color);
    }

    public void Progress()
    {
        // Handles at most per_Frame rows from db.progress onward, for example rows 20 to 29 when
        // progress is 20 and per_Frame is 10, and returns early once db.Progress__Check_Length
        // reports true.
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
        // Two sprite slots are built per brow, matching the two column groups laid out in Column_.
        _Dressing.face_Brows[Id].sprites = new _Dressing.Types._Face.Brow.Sprites[2];
        for (int type = 0; type < _Dressing.face_Brows[Id].sprites.Length; type++)
        {
            _Dressing.face_Brows[Id].sprites[type] = new _Dressing.Types._Face.Brow.Sprites();
            // A sprite-name cell equal to str_Underline leaves the slot as a fresh default object
            // with enable unset, and none of its size, scale or position cells are read.
            if (db.db[Id][_column.sprites[type].sprite_Name] != str_Underline)
            {
                True(ref _Dressing.face_Brows[Id].sprites[type].enable);
                db.String_Set(ref _Dressing.face_Brows[Id].sprites[type].sprite_Name, db.db[Id][_column.sprites[type].sprite_Name]);
                db.Vector2_Set(ref _Dressing.face_Brows[Id].sprites[type].size, Id, _column.sprites[type].size.w, _column.sprites[type].size.h);
                db.Vector2_Set(ref _Dressing.face_Brows[Id].sprites[type].scale, Id, _column.sprites[type].scale.x, _column.sprites[type].scale.y);
                // float.TryParse writes 0 into the target when a cell does not parse, so a
                // malformed position becomes 0 instead of throwing.
                float.TryParse(db.db[Id][_column.sprites[type].position.x], out _Dressing.face_Brows[Id].sprites[type].position.x);
                float.TryParse(db.db[Id][_column.sprites[type].position.y.standard], out _Dressing.face_Brows[Id].sprites[type].position.y.standard);
                float.TryParse(db.db[Id][_column.sprites[type].position.y.blink_Offset], out _Dressing.face_Brows[Id].sprites[type].position.y.blink_Offset);
            }
        }
        // color_.lock_ is raised only when the row gives a color; otherwise color_ keeps its
        // defaults.
        if (db.db[Id][_column.color] != str_Underline)
        {
            True(ref _Dressing.face_Brows[Id].color_.lock_);
            db.Color_Set(ref _Dressing.face_Brows[Id].color_.value, db.db[Id][_column.color]);
        }
    }


    class _Column
    {
        public int name;

        public class Sprites
        {
            public int sprite_Name;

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

            public class Position
            {
                public int x;

                public class Y
                {
                    public int standard, blink_Offset;
                }
                public Y y = new Y();
            }
            public Position position = new Position();
        }
        public Sprites[] sprites;

        public int color;
    }
}
