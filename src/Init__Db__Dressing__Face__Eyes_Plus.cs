/*
 * Loads the table of what is worn over the eyes into _Dressing.face_Eyes_Pluss, one entry per id.
 * Init numbers the ids and the columns, reads the CSV into db.db, makes an empty entry for each id
 * and starts db's progress count. Progress is then called again and again and fills a batch of
 * rows each time, reading cells through the column numbers kept in _column.
 */
using UnityEngine;

/// <summary>
/// Reads the table of what is worn over the eyes: per row its name, then for the right and the left eye a sprite
/// name, colour, width, height, scale x and y and position x and y.
/// </summary>
public class Init__Db__Dressing__Face__Eyes_Plus : MyBehaviour
{
    public Init__Database db;

    /// <summary>
    /// Holds column positions in the table, not cell values; Column_ fills it and every Progress_
    /// call reads it.
    /// </summary>
    _Column _column = new _Column();

    public void Init()
    {
        // Id_ has to run before the array below is sized, because it sets eyes_Plus.number.
        Id_();
        Column_();
        _Database.Read(ref db.db, db._path.dressing._face.eyes_Plus, db._headline.dressing._face.eyes_Plus, _Database._split.csv);
        _Dressing.face_Eyes_Pluss = new _Dressing.Types._Face.Eyes_Plus[_Dressing._id._face.eyes_Plus.number];
        for (int id = 0; id < _Dressing.face_Eyes_Pluss.Length; id++)
        {
            _Dressing.face_Eyes_Pluss[id] = new _Dressing.Types._Face.Eyes_Plus();
        }
        db.Progress__Start(_Dressing._id._face.eyes_Plus.number);
    }

    void Id_()
    {
        int number = -1;
        Order(ref number, ref _Dressing._id._face.eyes_Plus.empty);
        Order(ref number, ref _Dressing._id._face.eyes_Plus.number);
    }

    void Column_()
    {
        // Order gets one counter, started at -1, for every column, so these calls must stay in the
        // table's column order: the name, then eight columns for each of the two eyes.
        int number = -1;
        Order(ref number, ref _column.name);
        _column.sprites = new _Column.Sprites[2];
        for (int part = 0; part < _column.sprites.Length; part++)
        {
            _column.sprites[part] = new _Column.Sprites();
            Order(ref number, ref _column.sprites[part].sprite_Name);
            Order(ref number, ref _column.sprites[part].color);
            Order(ref number, ref _column.sprites[part].size.x);
            Order(ref number, ref _column.sprites[part].size.y);
            Order(ref number, ref _column.sprites[part].scale.x);
            Order(ref number, ref _column.sprites[part].scale.y);
            Order(ref number, ref _column.sprites[part].position.x);
            Order(ref number, ref _column.sprites[part].position.y);
        }
    }

    public void Progress()
    {
        // Handles at most per_Frame rows, starting at db.progress: with progress 40 and per_Frame
        // 10, rows 40 to 49. db.progress is not changed here, and the loop stops as soon as
        // Progress__Check_Length returns true.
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
        _Dressing.face_Eyes_Pluss[Id].sprites = new _Dressing.Types._Face.Eyes_Plus.Sprites[_column.sprites.Length];
        for (int part = 0; part < _Dressing.face_Eyes_Pluss[Id].sprites.Length; part++)
        {
            _Dressing.face_Eyes_Pluss[Id].sprites[part] = new _Dressing.Types._Face.Eyes_Plus.Sprites();
            // A str_Underline name leaves the eye bare; its other cells are not read.
            if (db.db[Id][_column.sprites[part].sprite_Name] != str_Underline)
            {
                True(ref _Dressing.face_Eyes_Pluss[Id].sprites[part].enable);
                db.String_Set(ref _Dressing.face_Eyes_Pluss[Id].sprites[part].sprite_Name, db.db[Id][_column.sprites[part].sprite_Name]);
                // Each eye keeps its own colour from its row, set whenever the eye is enabled,
                // with no lock flag as the mouth and nose have.
                db.Color_Set(ref _Dressing.face_Eyes_Pluss[Id].sprites[part].color, db.db[Id][_column.sprites[part].color]);
                // Vector2_Set gets the row and both column numbers and reads the two cells itself.
                db.Vector2_Set(ref _Dressing.face_Eyes_Pluss[Id].sprites[part].size, Id, _column.sprites[part].size.x, _column.sprites[part].size.y);
                db.Vector2_Set(ref _Dressing.face_Eyes_Pluss[Id].sprites[part].scale, Id, _column.sprites[part].scale.x, _column.sprites[part].scale.y);
                db.Vector2_Set(ref _Dressing.face_Eyes_Pluss[Id].sprites[part].position, Id, _column.sprites[part].position.x, _column.sprites[part].position.y);
            }
        }
    }


    class _Column
    {
        public int name;

        public class Sprites
        {
            public int sprite_Name, color;
            public Pair size = new Pair(), scale = new Pair(), position = new Pair();
        }
        public Sprites[] sprites;

        public class Pair
        {
            public int x, y;
        }
    }
}
