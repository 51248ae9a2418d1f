/*
 * Loads eye accessory entries from the eyes-parts CSV into _Dressing.face_Eyes_Partss. Init
 * assigns ids and column indices, reads the table, creates one blank entry per id and starts the
 * progress count. Progress then fills a batch of rows per call through Progress_. Each entry
 * carries several sprites, each with its own enable cell, a block of sprite-name columns and a
 * color, plus one x position per face direction and a single y.
 */
using UnityEngine;

public class Init__Db__Dressing__Face__Eyes_Parts : MyBehaviour
{
    public Init__Database db;
    public Init__Db__Dressing__Face face;

    _Column _column = new _Column();

    public void Init()
    {
        Id_();
        Column_();
        _Database.Read(ref db.db, db._path.dressing._face.eyes_Parts, db._headline.dressing._face.eyes_Parts, _Database._split.csv);
        _Dressing.face_Eyes_Partss = new _Dressing.Types._Face.Eyes_Parts[_Dressing._id._face.eyes_Parts.number];
        for (int id = 0; id < _Dressing.face_Eyes_Partss.Length; id++)
        {
            _Dressing.face_Eyes_Partss[id] = new _Dressing.Types._Face.Eyes_Parts();
        }
        db.Progress__Start(_Dressing._id._face.eyes_Parts.number);
    }

    void Id_()
    {
        // Ids take their values from this order through the shared counter, and number, which
        // comes last, sizes face_Eyes_Partss.
        int number = -1;
        Order(ref number, ref _Dressing._id._face.eyes_Parts.glasses.no_Frame.blue_Light);
        Order(ref number, ref _Dressing._id._face.eyes_Parts.glasses.no_Frame.grey);
        Order(ref number, ref _Dressing._id._face.eyes_Parts.glasses.frame.blue_Light);
        Order(ref number, ref _Dressing._id._face.eyes_Parts.glasses.frame.grey);
        Order(ref number, ref _Dressing._id._face.eyes_Parts.glasses.flat.black);
        Order(ref number, ref _Dressing._id._face.eyes_Parts.glasses.heisei_Anchor.red);
        Order(ref number, ref _Dressing._id._face.eyes_Parts.monocle.grey);
        Order(ref number, ref _Dressing._id._face.eyes_Parts.number);
    }

    void Column_()
    {
        // For each sprite, enable comes first, then a block of sprite_Name.number name columns
        // through Orders, then color; the direction x columns and y follow all the sprites. With,
        // say, 2 sprites and 4 names, that is 2 × 6 = 12 columns after name.
        int number = -1;
        Order(ref number, ref _column.name);
        _column.sprites = new _Column.Sprites[_Dressing._face.eyes_Parts.sprite.number];
        for (int type = 0; type < _column.sprites.Length; type++)
        {
            _column.sprites[type] = new _Column.Sprites();
            Order(ref number, ref _column.sprites[type].enable);
            _column.sprites[type].sprite_Names = new int[_Dressing._face.eyes_Parts.sprite_Name.number];
            Orders(ref number, ref _column.sprites[type].sprite_Names);
            Order(ref number, ref _column.sprites[type].color);
        }
        // position itself is created along with _column, so only its x array needs allocating
        // here.
        _column.position.x = new int[_Dressing._face.direction.number];
        Orders(ref number, ref _column.position.x);
        Order(ref number, ref _column.position.y);
    }

    public void Progress()
    {
        // Takes up to per_Frame rows from db.progress and stops once db.Progress__Check_Length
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
        // Every array is allocated before any cell is read, so disabled sprites still have a
        // non-null sprite_Names array.
        _Dressing.face_Eyes_Partss[Id].sprites = new _Dressing.Types._Face.Eyes_Parts.Sprites[_Dressing._face.eyes_Parts.sprite.number];
        for (int sprite = 0; sprite < _Dressing.face_Eyes_Partss[Id].sprites.Length; sprite++)
        {
            _Dressing.face_Eyes_Partss[Id].sprites[sprite] = new _Dressing.Types._Face.Eyes_Parts.Sprites();
            _Dressing.face_Eyes_Partss[Id].sprites[sprite].sprite_Names = new string[_Dressing._face.eyes_Parts.sprite_Name.number];
        }
        _Dressing.face_Eyes_Partss[Id].position.x = new float[_Dressing._face.direction.number];
        for (int sprite = 0; sprite < _Dressing.face_Eyes_Partss[Id].sprites.Length; sprite++)
        {
            // The enable cell is parsed into the flag, and only an enabled sprite has its names
            // and color read.
            db.Bool_Set(ref _Dressing.face_Eyes_Partss[Id].sprites[sprite].enable, db.db[Id][_column.sprites[sprite].enable]);
            if (_Dressing.face_Eyes_Partss[Id].sprites[sprite].enable)
            {
                db.String_Set(ref _Dressing.face_Eyes_Partss[Id].sprites[sprite].sprite_Names[_Dressing._face.eyes_Parts.sprite_Name.standard], db.db[Id][_column.sprites[sprite].sprite_Names[_Dressing._face.eyes_Parts.sprite_Name.standard]]);
                // The standard_Up name goes through Enable_String_Set, which is also handed the
                // standard_Up field, while the standard, side and front names are set directly.
                db.Enable_String_Set(ref _Dressing.face_Eyes_Partss[Id].sprites[sprite].standard_Up, ref _Dressing.face_Eyes_Partss[Id].sprites[sprite].sprite_Names[_Dressing._face.eyes_Parts.sprite_Name.standard_Up], Id, _column.sprites[sprite].sprite_Names[_Dressing._face.eyes_Parts.sprite_Name.standard_Up]);
                db.String_Set(ref _Dressing.face_Eyes_Partss[Id].sprites[sprite].sprite_Names[_Dressing._face.eyes_Parts.sprite_Name.side], db.db[Id][_column.sprites[sprite].sprite_Names[_Dressing._face.eyes_Parts.sprite_Name.side]]);
                db.String_Set(ref _Dressing.face_Eyes_Partss[Id].sprites[sprite].sprite_Names[_Dressing._face.eyes_Parts.sprite_Name.front], db.db[Id][_column.sprites[sprite].sprite_Names[_Dressing._face.eyes_Parts.sprite_Name.front]]);
                db.Color_Set(ref _Dressing.face_Eyes_Partss[Id].sprites[sprite].color, db.db[Id][_column.sprites[sprite].color]);
            }
        }
        // Positions are read for every row regardless of sprite enable. The standard, side and
        // front x cells each go to the matching slot of position.x, and float.TryParse leaves 0
        // where a cell does not parse.
        float.TryParse(db.db[Id][_column.position.x[_Dressing._face.direction.standard]], out _Dressing.face_Eyes_Partss[Id].position.x[_Dressing._face.direction.standard]);
        float.TryParse(db.db[Id][_column.position.x[_Dressing._face.direction.side]], out _Dressing.face_Eyes_Partss[Id].position.x[_Dressing._face.direction.side]);
        float.TryParse(db.db[Id][_column.position.x[_Dressing._face.direction.front]], out _Dressing.face_Eyes_Partss[Id].position.x[_Dressing._face.direction.front]);
        float.TryParse(db.db[Id][_column.position.y], out _Dressing.face_Eyes_Partss[Id].position.y);
    }


    class _Column
    {
        public int name;

        /// <summary>
        /// Column indices for one sprite; sprite_Names holds one index per name variant.
        /// </summary>
        public class Sprites
        {
            public int enable;

            public int[] sprite_Names;

            public int color;
        }
        public Sprites[] sprites;

        /// <summary>
        /// x holds one column index per face direction, and y is a single column shared by all of
        /// them.
        /// </summary>
        public class Position
        {
            public int[] x;

            public int y;
        }
        public Position position = new Position();
    }
}
