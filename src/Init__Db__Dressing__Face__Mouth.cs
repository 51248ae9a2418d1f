/*
 * Loads the mouth table into _Dressing.face_Mouths. The ids and columns are numbered, the CSV is
 * read into db.db, one empty Mouth is made for each id, and Progress fills batches of rows. Each
 * state's sprite goes through the shared face helper, and the colour cell, when given, locks the
 * mouth's colour.
 */
using UnityEngine;

/// <summary>
/// Reads the mouth table: per row its name, a sprite for each mouth state (name, width, height, scale x and y,
/// position x and y), then the colour that locks it, if any.
/// </summary>
public class Init__Db__Dressing__Face__Mouth : MyBehaviour
{
    public Init__Database db;
    public Init__Db__Dressing__Face face;

    _Column _column = new _Column();

    public void Init()
    {
        // Id_ must come first: mouth.number, set there, sizes face_Mouths and the progress count.
        Id_();
        Column_();
        _Database.Read(ref db.db, db._path.dressing._face.mouth, db._headline.dressing._face.mouth, _Database._split.csv);
        _Dressing.face_Mouths = new _Dressing.Types._Face.Mouth[_Dressing._id._face.mouth.number];
        for (int id = 0; id < _Dressing.face_Mouths.Length; id++)
        {
            _Dressing.face_Mouths[id] = new _Dressing.Types._Face.Mouth();
        }
        db.Progress__Start(_Dressing._id._face.mouth.number);
    }

    void Id_()
    {
        // Order gets one counter, started at -1, for each id, and Progress_ uses the same index
        // for the row in db.db and the entry in face_Mouths, so these calls follow the table's
        // rows; a new mouth needs its call at the matching place, before number.
        int number = -1;
        Order(ref number, ref _Dressing._id._face.mouth.empty.empty);
        Order(ref number, ref _Dressing._id._face.mouth.empty.standard);
        Order(ref number, ref _Dressing._id._face.mouth.rect._1_1);
        Order(ref number, ref _Dressing._id._face.mouth.rect._1_1__Upper);
        Order(ref number, ref _Dressing._id._face.mouth.rect._1_2);
        Order(ref number, ref _Dressing._id._face.mouth.rect._2_1);
        Order(ref number, ref _Dressing._id._face.mouth.rect._2__1_5);
        Order(ref number, ref _Dressing._id._face.mouth.rect._3_1);
        Order(ref number, ref _Dressing._id._face.mouth.rect._3_2);
        Order(ref number, ref _Dressing._id._face.mouth.smile._5__1_5);
        Order(ref number, ref _Dressing._id._face.mouth.smile._7_2);
        Order(ref number, ref _Dressing._id._face.mouth.smile.asymmetry._3__1_5);
        Order(ref number, ref _Dressing._id._face.mouth.smile.asymmetry._4__1_5);
        Order(ref number, ref _Dressing._id._face.mouth.sad._5_2);
        Order(ref number, ref _Dressing._id._face.mouth.notch_Right._3_2);
        Order(ref number, ref _Dressing._id._face.mouth.notch_Right._3_5__2);
        Order(ref number, ref _Dressing._id._face.mouth.lip_Thick__3_2);
        Order(ref number, ref _Dressing._id._face.mouth.cat._3_5__1);
        Order(ref number, ref _Dressing._id._face.mouth.evil._5_1);
        Order(ref number, ref _Dressing._id._face.mouth.sans._7_2);
        Order(ref number, ref _Dressing._id._face.mouth.number);
    }

    void Column_()
    {
        int number = -1;
        Order(ref number, ref _column.name);
        // One sprite for each mouth state; the state count comes from
        // _Dressing._face.mouth.state.number, not from the table.
        _column.states = new Init__Db__Dressing__Face._Face_Sprite[_Dressing._face.mouth.state.number];
        face.Column__Sprites(ref number, ref _column.states);
        Order(ref number, ref _column.color);
    }

    public void Progress()
    {
        // At most per_Frame rows from db.progress, stopping early when Progress__Check_Length
        // returns true.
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
        // The length follows the columns set up by Column_, so Column_ must have run before any
        // row is read.
        _Dressing.face_Mouths[Id].states = new _Dressing._Face_Sprite[_column.states.Length];
        for (int state = 0; state < _Dressing.face_Mouths[Id].states.Length; state++)
        {
            _Dressing.face_Mouths[Id].states[state] = new _Dressing._Face_Sprite();
            face.Progress__Sprite(ref _Dressing.face_Mouths[Id].states[state], Id, _column.states[state]);
        }
        // str_Underline in the colour cell leaves the lock off and the colour unset; any other
        // value locks the mouth to that colour.
        if (db.db[Id][_column.color] != str_Underline)
        {
            True(ref _Dressing.face_Mouths[Id].color_.lock_);
            db.Color_Set(ref _Dressing.face_Mouths[Id].color_.value, db.db[Id][_column.color]);
        }
    }


    class _Column
    {
        public int name;

        public Init__Db__Dressing__Face._Face_Sprite[] states;

        public int color;
    }
}
