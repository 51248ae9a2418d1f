/*
 * Loads the table of marks on the face into _Dressing.face_Face_Pluss in the same steps as the
 * other face tables: number the ids and columns, read the CSV, make one entry per id, then fill
 * rows in batches from Progress. The sprite columns and values go through the shared face helpers
 * Column__Sprites and Progress__Sprite.
 */
using UnityEngine;

/// <summary>
/// Reads the table of marks on the face (cheeks and the like): per row its name, a sprite for the right and the left
/// side (name, width, height, scale x and y, position x and y), then its colour.
/// </summary>
public class Init__Db__Dressing__Face__Face_Plus : MyBehaviour
{
    public Init__Database db;
    public Init__Db__Dressing__Face face;

    _Column _column = new _Column();

    public void Init()
    {
        Id_();
        Column_();
        _Database.Read(ref db.db, db._path.dressing._face.face_Plus, db._headline.dressing._face.face_Plus, _Database._split.csv);
        _Dressing.face_Face_Pluss = new _Dressing.Types._Face.Face_Plus[_Dressing._id._face.face_Plus.number];
        for (int id = 0; id < _Dressing.face_Face_Pluss.Length; id++)
        {
            _Dressing.face_Face_Pluss[id] = new _Dressing.Types._Face.Face_Plus();
        }
        db.Progress__Start(_Dressing._id._face.face_Plus.number);
    }

    void Id_()
    {
        int number = -1;
        Order(ref number, ref _Dressing._id._face.face_Plus.empty);
        Order(ref number, ref _Dressing._id._face.face_Plus.rect._1_1__Pink);
        Order(ref number, ref _Dressing._id._face.face_Plus.rect._2_1__Pink);
        // The last Order call sets number, which sizes face_Face_Pluss, so new ids must be added
        // before it.
        Order(ref number, ref _Dressing._id._face.face_Plus.number);
    }

    void Column_()
    {
        int number = -1;
        Order(ref number, ref _column.name);
        // Two sprites, the right side then the left; Column__Sprites numbers the columns of each
        // in turn.
        _column.sprites = new Init__Db__Dressing__Face._Face_Sprite[2];
        face.Column__Sprites(ref number, ref _column.sprites);
        Order(ref number, ref _column.color);
    }

    public void Progress()
    {
        // Same batching as the other tables: at most per_Frame rows starting at db.progress,
        // ending early when Progress__Check_Length returns true.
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
        _Dressing.face_Face_Pluss[Id].sprites = new _Dressing._Face_Sprite[_column.sprites.Length];
        for (int part = 0; part < _Dressing.face_Face_Pluss[Id].sprites.Length; part++)
        {
            _Dressing.face_Face_Pluss[Id].sprites[part] = new _Dressing._Face_Sprite();
            face.Progress__Sprite(ref _Dressing.face_Face_Pluss[Id].sprites[part], Id, _column.sprites[part]);
        }
        // The colour is read for every row, with no str_Underline check and no lock flag.
        db.Color_Set(ref _Dressing.face_Face_Pluss[Id].color, db.db[Id][_column.color]);
    }


    class _Column
    {
        public int name;

        public Init__Db__Dressing__Face._Face_Sprite[] sprites;

        public int color;
    }
}
