/*
 * Sets up the beard table: Init assigns the beard ids, loads the beard CSV into db.db, fills
 * _Dressing.face_Beards with one blank entry per id and starts the progress count on db. After
 * that, each Progress call hands a batch of row indices to Progress_.
 */
using UnityEngine;

public partial class Init__Db__Dressing__Face__Beard : MyBehaviour
{
    public Init__Database db;
    public Init__Db__Dressing__Face face;

    _Column _column = new _Column();

    public void Init()
    {
        Id_();
        Column_();
        _Database.Read(ref db.db, db._path.dressing._face.beard, db._headline.dressing._face.beard, _Database._split.csv);
        _Dressing.face_Beards = new _Dressing.Types._Face.Beard[_Dressing._id._face.beard.number];
        for (int id = 0; id < _Dressing.face_Beards.Length; id++)
        {
            _Dressing.face_Beards[id] = new _Dressing.Types._Face.Beard();
        }
        db.Progress__Start(_Dressing._id._face.beard.number);
    }

    void Id_()
    {
        // number is ordered after every beard id, and Init sizes face_Beards and the progress
        // total from it, so it has to stay the final call.
        int number = -1;
        Order(ref number, ref _Dressing._id._face.beard.n_Solid__5_2);
        Order(ref number, ref _Dressing._id._face.beard.n_Dent__5_3);
        Order(ref number, ref _Dressing._id._face.beard.number);
    }

    public void Progress()
    {
        int start = db.progress, end = start + db._progress.per_Frame;
        for (int i = start; i < end; i++)
        {
            Progress_(i);
            if (db.Progress__Check_Length())
                return;
        }
    }


    class _Column
    {
        public int name;

        public Init__Db__Dressing__Face._Face_Sprite[,] states;

        public int color;
    }
}
