/*
 * Loads the nose table into _Dressing.face_Noses. Init numbers the ids and columns, reads the CSV
 * into db.db, makes one Nose for each id and starts the progress count; Progress then fills rows
 * in batches. Unlike the mouth, the nose sprites are read here field by field, because each view
 * also carries a plus offset.
 */
using UnityEngine;

/// <summary>
/// Reads the nose table: per row its name, a sprite for the standard and the side view (name, width, height, scale
/// x and y, position x and y, and the offset of what sits on the nose), then the colour that locks it, if any.
/// </summary>
public class Init__Db__Dressing__Face__Nose : MyBehaviour
{
    public Init__Database db;
    public Init__Db__Dressing__Face face;

    _Column _column = new _Column();

    public void Init()
    {
        Id_();
        Column_();
        _Database.Read(ref db.db, db._path.dressing._face.nose, db._headline.dressing._face.nose, _Database._split.csv);
        _Dressing.face_Noses = new _Dressing.Types._Face.Nose[_Dressing._id._face.nose.number];
        for (int id = 0; id < _Dressing.face_Noses.Length; id++)
        {
            _Dressing.face_Noses[id] = new _Dressing.Types._Face.Nose();
        }
        db.Progress__Start(_Dressing._id._face.nose.number);
    }

    void Id_()
    {
        // Unlike the other face tables, the first id here is a nose, not an empty entry; the last
        // call sets number, which sizes face_Noses.
        int number = -1;
        Order(ref number, ref _Dressing._id._face.nose.rect._1_1);
        Order(ref number, ref _Dressing._id._face.nose.rect._1_1__Black);
        Order(ref number, ref _Dressing._id._face.nose.rect._1_1__Skull);
        Order(ref number, ref _Dressing._id._face.nose.rect._2_2);
        Order(ref number, ref _Dressing._id._face.nose.number);
    }

    void Column_()
    {
        // One counter, started at -1, runs through all the columns: the name, then nine for each
        // view (sprite name, then x and y for size, scale, position and plus), then the colour.
        int number = -1;
        Order(ref number, ref _column.name);
        // The view count comes from _Dressing._face.nose.number, not from the table, and must
        // match the groups of columns the table has.
        _column.states = new _Column.States[_Dressing._face.nose.number];
        for (int state = 0; state < _column.states.Length; state++)
        {
            _column.states[state] = new _Column.States();
            Order(ref number, ref _column.states[state].sprite_Name);
            Order(ref number, ref _column.states[state].size.x);
            Order(ref number, ref _column.states[state].size.y);
            Order(ref number, ref _column.states[state].scale.x);
            Order(ref number, ref _column.states[state].scale.y);
            Order(ref number, ref _column.states[state].position.x);
            Order(ref number, ref _column.states[state].position.y);
            Order(ref number, ref _column.states[state].plus.x);
            Order(ref number, ref _column.states[state].plus.y);
        }
        Order(ref number, ref _column.color);
    }

    public void Progress()
    {
        // At most per_Frame rows from db.progress: with progress 0 and per_Frame 8, rows 0 to 7,
        // or fewer if Progress__Check_Length returns true first.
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
        // Sized from the columns, so Column_ must have run before any row is read.
        _Dressing.face_Noses[Id].states = new _Dressing.Types._Face.Nose.States[_column.states.Length];
        for (int state = 0; state < _Dressing.face_Noses[Id].states.Length; state++)
        {
            _Dressing.face_Noses[Id].states[state] = new _Dressing.Types._Face.Nose.States();
            // A str_Underline name leaves the view without a nose; its other cells are not read.
            if (db.db[Id][_column.states[state].sprite_Name] != str_Underline)
            {
                True(ref _Dressing.face_Noses[Id].states[state].enable);
                db.String_Set(ref _Dressing.face_Noses[Id].states[state].sprite_Name, db.db[Id][_column.states[state].sprite_Name]);
                // Vector2_Set is given the row and the x and y column numbers and reads both cells
                // itself.
                db.Vector2_Set(ref _Dressing.face_Noses[Id].states[state].size, Id, _column.states[state].size.x, _column.states[state].size.y);
                db.Vector2_Set(ref _Dressing.face_Noses[Id].states[state].scale, Id, _column.states[state].scale.x, _column.states[state].scale.y);
                db.Vector2_Set(ref _Dressing.face_Noses[Id].states[state].position, Id, _column.states[state].position.x, _column.states[state].position.y);
                db.Vector2_Set(ref _Dressing.face_Noses[Id].states[state].plus, Id, _column.states[state].plus.x, _column.states[state].plus.y);
            }
        }
        // str_Underline in the colour cell leaves the lock off; any other value locks the nose to
        // that colour, whichever views are enabled.
        if (db.db[Id][_column.color] != str_Underline)
        {
            True(ref _Dressing.face_Noses[Id].color_.lock_);
            db.Color_Set(ref _Dressing.face_Noses[Id].color_.value, db.db[Id][_column.color]);
        }
    }


    /// <summary>
    /// Column positions only: each Pair holds the column numbers for x and y. Column_ fills them
    /// and Progress_ reads them.
    /// </summary>
    class _Column
    {
        public int name;

        public class States
        {
            public int sprite_Name;
            public Pair size = new Pair(), scale = new Pair(), position = new Pair(), plus = new Pair();
        }
        public States[] states;

        public int color;

        public class Pair
        {
            public int x, y;
        }
    }
}
