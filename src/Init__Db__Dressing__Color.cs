/*
 * Turns the colour CSV into the _Dressing colour arrays over several frames. Init numbers every
 * colour id, fixes the column positions, reads the table into the buffer shared through
 * Init__Database, makes one array per type and sets the row count to the sum of the seven types'
 * counts. Progress then reads a batch of rows on each call that Init__Database.Run makes, and
 * Progress_ turns each row number into a type and an id by walking the type list in _progress. The
 * id order in Id_, the type order in Init and the row order of the file must therefore all agree.
 */
using UnityEngine;

/// <summary>
/// Reads the colour table: the head, body, hair, eyeball, eyelid, nose and mouth colours, each type's rows one after
/// another in that order and in the order of its ids. A row holds a label, the saved name, the colour, and the
/// colours only some types have: the body's while flying, the hair's back, and the head shown on a colour's slot.
/// </summary>
public class Init__Db__Dressing__Color : MyBehaviour
{
    /// <summary>
    /// The shared reader: its db buffer holds this table's cells, its progress and length count the
    /// rows, and its helpers parse the colour cells.
    /// </summary>
    public Init__Database db;
    /// <summary>
    /// Used here only for its Common__Container, called once per colour type before any row is
    /// read.
    /// </summary>
    public Init__Db__Dressing dressing;

    /// <summary>
    /// Column positions in the table, filled by Column_ before the table is read.
    /// </summary>
    _Column _column = new _Column();
    /// <summary>
    /// Where Progress_ stands among the types; its type and start carry over from one Progress call
    /// to the next.
    /// </summary>
    _Progress _progress = new _Progress();

    /// <summary>
    /// Called once by Init__Database.Run before the first Progress in the same call, so all arrays
    /// exist and the row count is set before any row is filled.
    /// </summary>
    public void Init()
    {
        // Id_ must come first: it writes _Dressing._id.numbers, which sizes every array below and
        // sums to the row count.
        Id_();
        Column_();
        // Reads the table at Dressing/Color into db.db, replacing whatever table was there before;
        // the one headline line names the columns.
        _Database.Read(ref db.db, db._path.dressing.color, db._headline.dressing.color, _Database._split.csv);
        // The order here is the order of the types' blocks of rows in the table; Progress_ walks
        // it front to back, so reordering it without reordering the file puts every row under the
        // wrong type.
        _progress.types = new int[] { _Dressing._type._color.head, _Dressing._type._color.body, _Dressing._type._color.hair, _Dressing._type._color.eyeball, _Dressing._type._color.eyelid, _Dressing._type._color.nose, _Dressing._type._color.mouth };
        // The total of all rows: 36 head, 36 body, 45 hair, 43 eyeball, 43 eyelid, 16 nose and 30
        // mouth ids make 249.
        int number = 0;
        for (int type = 0; type < _progress.types.Length; type++)
        {
            dressing.Common__Container(_progress.types[type]);
            number += _Dressing._id.numbers[_progress.types[type]];
        }
        // Head, body and hair each have their own class, so their arrays are made one by one; each
        // gets one slot per id of its type.
        _Dressing._color.heads = new _Dressing.Types._Color.Heads[_Dressing._id.numbers[_Dressing._type._color.head]];
        // Every slot gets a new object, so Progress_ can write its fields without a null check.
        for (int id = 0; id < _Dressing._color.heads.Length; id++) { _Dressing._color.heads[id] = new _Dressing.Types._Color.Heads(); }
        _Dressing._color.bodys = new _Dressing.Types._Color.Bodys[_Dressing._id.numbers[_Dressing._type._color.body]];
        for (int id = 0; id < _Dressing._color.bodys.Length; id++) { _Dressing._color.bodys[id] = new _Dressing.Types._Color.Bodys(); }
        _Dressing._color.hairs = new _Dressing.Types._Color.Hairs[_Dressing._id.numbers[_Dressing._type._color.hair]];
        for (int id = 0; id < _Dressing._color.hairs.Length; id++) { _Dressing._color.hairs[id] = new _Dressing.Types._Color.Hairs(); }
        // The four types that share Color_Common are made by the helper below.
        Common__Container(ref _Dressing._color.eyeballs, _Dressing._type._color.eyeball);
        Common__Container(ref _Dressing._color.eyelids, _Dressing._type._color.eyelid);
        Common__Container(ref _Dressing._color.noses, _Dressing._type._color.nose);
        Common__Container(ref _Dressing._color.mouths, _Dressing._type._color.mouth);
        // Sets length to all 249 rows and progress to 0; Run's first Progress then starts at row
        // 0.
        db.Progress__Start(number);
    }

    /// <summary>
    /// Replaces Colors with one new Color_Common per id of Type, e.g. 16 for the nose.
    /// </summary>
    void Common__Container(ref _Dressing.Types.Color_Common[] Colors, int Type)
    {
        Colors = new _Dressing.Types.Color_Common[_Dressing._id.numbers[Type]];
        for (int id = 0; id < Colors.Length; id++) { Colors[id] = new _Dressing.Types.Color_Common(); }
    }

    /// <summary>
    /// Each type's ids count from 0, and its count goes into _Dressing._id.numbers.
    /// </summary>
    void Id_()
    {
        int i;

        // Each type restarts the count, so ids of different types overlap (white is 0 for head,
        // body and hair alike) and mean something only with their type.
        i = negative;
        // The call order is the id order and must match the row order of the head block; inserting
        // a colour here shifts every later id and needs a row inserted at the same place.
        Order(ref i, ref _Dressing._id._color.head.white);
        Order(ref i, ref _Dressing._id._color.head.skin);
        Order(ref i, ref _Dressing._id._color.head.grey._85);
        Order(ref i, ref _Dressing._id._color.head.grey._70);
        Order(ref i, ref _Dressing._id._color.head.grey._50);
        Order(ref i, ref _Dressing._id._color.head.grey._30);
        Order(ref i, ref _Dressing._id._color.head.red._2);
        Order(ref i, ref _Dressing._id._color.head.red._1);
        Order(ref i, ref _Dressing._id._color.head.orange.a._2);
        Order(ref i, ref _Dressing._id._color.head.orange.a._1);
        Order(ref i, ref _Dressing._id._color.head.orange.b._2);
        Order(ref i, ref _Dressing._id._color.head.orange.b._1);
        Order(ref i, ref _Dressing._id._color.head.yellow._3);
        Order(ref i, ref _Dressing._id._color.head.yellow._1);
        Order(ref i, ref _Dressing._id._color.head.green.a._3);
        Order(ref i, ref _Dressing._id._color.head.green.a._2);
        Order(ref i, ref _Dressing._id._color.head.green.a._1);
        Order(ref i, ref _Dressing._id._color.head.green.b._3);
        Order(ref i, ref _Dressing._id._color.head.green.b._2);
        Order(ref i, ref _Dressing._id._color.head.green.b._1);
        Order(ref i, ref _Dressing._id._color.head.greenblue._2);
        Order(ref i, ref _Dressing._id._color.head.greenblue._1);
        Order(ref i, ref _Dressing._id._color.head.blue.a._2);
        Order(ref i, ref _Dressing._id._color.head.blue.a._1);
        Order(ref i, ref _Dressing._id._color.head.blue.b._2);
        Order(ref i, ref _Dressing._id._color.head.blue.b._1);
        Order(ref i, ref _Dressing._id._color.head.purple_B._2);
        Order(ref i, ref _Dressing._id._color.head.purple_B._1);
        Order(ref i, ref _Dressing._id._color.head.pink_A._1);
        Order(ref i, ref _Dressing._id._color.head.pink_A._0);
        Order(ref i, ref _Dressing._id._color.head.brown.a._2);
        Order(ref i, ref _Dressing._id._color.head.brown.a._1);
        Order(ref i, ref _Dressing._id._color.head.brown.b._4);
        Order(ref i, ref _Dressing._id._color.head.brown.b._3);
        Order(ref i, ref _Dressing._id._color.head.brown.b._2);
        Order(ref i, ref _Dressing._id._color.head.brown.b._1);
        // The last Order hands out one past the final id, so after 36 colours this is the head
        // count, 36.
        Order(ref i, ref _Dressing._id.numbers[_Dressing._type._color.head]);

        i = negative;
        // The body repeats the head's 36 names in the same order, each id in its own body row.
        Order(ref i, ref _Dressing._id._color.body.white);
        Order(ref i, ref _Dressing._id._color.body.skin);
        Order(ref i, ref _Dressing._id._color.body.grey._85);
        Order(ref i, ref _Dressing._id._color.body.grey._70);
        Order(ref i, ref _Dressing._id._color.body.grey._50);
        Order(ref i, ref _Dressing._id._color.body.grey._30);
        Order(ref i, ref _Dressing._id._color.body.red._2);
        Order(ref i, ref _Dressing._id._color.body.red._1);
        Order(ref i, ref _Dressing._id._color.body.orange.a._2);
        Order(ref i, ref _Dressing._id._color.body.orange.a._1);
        Order(ref i, ref _Dressing._id._color.body.orange.b._2);
        Order(ref i, ref _Dressing._id._color.body.orange.b._1);
        Order(ref i, ref _Dressing._id._color.body.yellow._3);
        Order(ref i, ref _Dressing._id._color.body.yellow._1);
        Order(ref i, ref _Dressing._id._color.body.green.a._3);
        Order(ref i, ref _Dressing._id._color.body.green.a._2);
        Order(ref i, ref _Dressing._id._color.body.green.a._1);
        Order(ref i, ref _Dressing._id._color.body.green.b._3);
        Order(ref i, ref _Dressing._id._color.body.green.b._2);
        Order(ref i, ref _Dressing._id._color.body.green.b._1);
        Order(ref i, ref _Dressing._id._color.body.greenblue._2);
        Order(ref i, ref _Dressing._id._color.body.greenblue._1);
        Order(ref i, ref _Dressing._id._color.body.blue.a._2);
        Order(ref i, ref _Dressing._id._color.body.blue.a._1);
        Order(ref i, ref _Dressing._id._color.body.blue.b._2);
        Order(ref i, ref _Dressing._id._color.body.blue.b._1);
        Order(ref i, ref _Dressing._id._color.body.purple_B._2);
        Order(ref i, ref _Dressing._id._color.body.purple_B._1);
        Order(ref i, ref _Dressing._id._color.body.pink_A._1);
        Order(ref i, ref _Dressing._id._color.body.pink_A._0);
        Order(ref i, ref _Dressing._id._color.body.brown.a._2);
        Order(ref i, ref _Dressing._id._color.body.brown.a._1);
        Order(ref i, ref _Dressing._id._color.body.brown.b._4);
        Order(ref i, ref _Dressing._id._color.body.brown.b._3);
        Order(ref i, ref _Dressing._id._color.body.brown.b._2);
        Order(ref i, ref _Dressing._id._color.body.brown.b._1);
        // 36 body colours give a body count of 36.
        Order(ref i, ref _Dressing._id.numbers[_Dressing._type._color.body]);

        i = negative;
        // The hair has no skin colour and its own shades, 45 ids in all.
        Order(ref i, ref _Dressing._id._color.hair.white);
        Order(ref i, ref _Dressing._id._color.hair.grey._85);
        Order(ref i, ref _Dressing._id._color.hair.grey._70);
        Order(ref i, ref _Dressing._id._color.hair.grey._50);
        Order(ref i, ref _Dressing._id._color.hair.grey._30);
        Order(ref i, ref _Dressing._id._color.hair.brown_B._5);
        Order(ref i, ref _Dressing._id._color.hair.brown_B._4);
        Order(ref i, ref _Dressing._id._color.hair.brown_B._3);
        Order(ref i, ref _Dressing._id._color.hair.brown_B._2);
        Order(ref i, ref _Dressing._id._color.hair.yellow._3);
        Order(ref i, ref _Dressing._id._color.hair.yellow._2);
        Order(ref i, ref _Dressing._id._color.hair.yellow._1);
        Order(ref i, ref _Dressing._id._color.hair.red._4);
        Order(ref i, ref _Dressing._id._color.hair.red._3);
        Order(ref i, ref _Dressing._id._color.hair.red._2);
        Order(ref i, ref _Dressing._id._color.hair.red._1);
        Order(ref i, ref _Dressing._id._color.hair.orange.a._4);
        Order(ref i, ref _Dressing._id._color.hair.orange.a._3);
        Order(ref i, ref _Dressing._id._color.hair.orange.a._2);
        Order(ref i, ref _Dressing._id._color.hair.orange.b._4);
        Order(ref i, ref _Dressing._id._color.hair.orange.b._3);
        Order(ref i, ref _Dressing._id._color.hair.orange.b._2);
        Order(ref i, ref _Dressing._id._color.hair.green.a._4);
        Order(ref i, ref _Dressing._id._color.hair.green.a._3);
        Order(ref i, ref _Dressing._id._color.hair.green.a._2);
        Order(ref i, ref _Dressing._id._color.hair.green.b._4);
        Order(ref i, ref _Dressing._id._color.hair.green.b._3);
        Order(ref i, ref _Dressing._id._color.hair.green.b._2);
        Order(ref i, ref _Dressing._id._color.hair.greenblue._4);
        Order(ref i, ref _Dressing._id._color.hair.greenblue._3);
        Order(ref i, ref _Dressing._id._color.hair.greenblue._2);
        Order(ref i, ref _Dressing._id._color.hair.blue.a._3);
        Order(ref i, ref _Dressing._id._color.hair.blue.a._2);
        Order(ref i, ref _Dressing._id._color.hair.blue.a._1);
        Order(ref i, ref _Dressing._id._color.hair.blue.b._3);
        Order(ref i, ref _Dressing._id._color.hair.blue.b._2);
        Order(ref i, ref _Dressing._id._color.hair.purple_B._3);
        Order(ref i, ref _Dressing._id._color.hair.purple_B._2);
        Order(ref i, ref _Dressing._id._color.hair.purple_B._1);
        Order(ref i, ref _Dressing._id._color.hair.pink_B._3);
        Order(ref i, ref _Dressing._id._color.hair.pink_B._2);
        Order(ref i, ref _Dressing._id._color.hair.pink_B._1);
        Order(ref i, ref _Dressing._id._color.hair.brown_A._3);
        Order(ref i, ref _Dressing._id._color.hair.brown_A._2);
        Order(ref i, ref _Dressing._id._color.hair.brown_A._1);
        // 45 hair colours give a hair count of 45.
        Order(ref i, ref _Dressing._id.numbers[_Dressing._type._color.hair]);

        i = negative;
        // The eyeball colours, 43 ids; the eyelid below lists the same names in the same order.
        Order(ref i, ref _Dressing._id._color.eyeball.black);
        Order(ref i, ref _Dressing._id._color.eyeball.white);
        Order(ref i, ref _Dressing._id._color.eyeball.red._3);
        Order(ref i, ref _Dressing._id._color.eyeball.red._2);
        Order(ref i, ref _Dressing._id._color.eyeball.red._1);
        Order(ref i, ref _Dressing._id._color.eyeball.orange.a._3);
        Order(ref i, ref _Dressing._id._color.eyeball.orange.a._2);
        Order(ref i, ref _Dressing._id._color.eyeball.orange.a._1);
        Order(ref i, ref _Dressing._id._color.eyeball.orange.b._3);
        Order(ref i, ref _Dressing._id._color.eyeball.orange.b._2);
        Order(ref i, ref _Dressing._id._color.eyeball.orange.b._1);
        Order(ref i, ref _Dressing._id._color.eyeball.yellow._3);
        Order(ref i, ref _Dressing._id._color.eyeball.yellow._2);
        Order(ref i, ref _Dressing._id._color.eyeball.yellow._1);
        Order(ref i, ref _Dressing._id._color.eyeball.green.light);
        Order(ref i, ref _Dressing._id._color.eyeball.green.a._3);
        Order(ref i, ref _Dressing._id._color.eyeball.green.a._2);
        Order(ref i, ref _Dressing._id._color.eyeball.green.a._1);
        Order(ref i, ref _Dressing._id._color.eyeball.green.b._3);
        Order(ref i, ref _Dressing._id._color.eyeball.green.b._2);
        Order(ref i, ref _Dressing._id._color.eyeball.green.b._1);
        Order(ref i, ref _Dressing._id._color.eyeball.greenblue._2);
        Order(ref i, ref _Dressing._id._color.eyeball.greenblue._1);
        Order(ref i, ref _Dressing._id._color.eyeball.blue.light);
        Order(ref i, ref _Dressing._id._color.eyeball.blue.a._3);
        Order(ref i, ref _Dressing._id._color.eyeball.blue.a._2);
        Order(ref i, ref _Dressing._id._color.eyeball.blue.a._1);
        Order(ref i, ref _Dressing._id._color.eyeball.blue.b._3);
        Order(ref i, ref _Dressing._id._color.eyeball.blue.b._2);
        Order(ref i, ref _Dressing._id._color.eyeball.blue.b._1);
        Order(ref i, ref _Dressing._id._color.eyeball.purple_B._2);
        Order(ref i, ref _Dressing._id._color.eyeball.purple_B._1);
        Order(ref i, ref _Dressing._id._color.eyeball.pink_A._2);
        Order(ref i, ref _Dressing._id._color.eyeball.pink_A._1);
        Order(ref i, ref _Dressing._id._color.eyeball.brown.a._3);
        Order(ref i, ref _Dressing._id._color.eyeball.brown.a._2);
        Order(ref i, ref _Dressing._id._color.eyeball.brown.a._1);
        Order(ref i, ref _Dressing._id._color.eyeball.brown.b._3);
        Order(ref i, ref _Dressing._id._color.eyeball.brown.b._2);
        Order(ref i, ref _Dressing._id._color.eyeball.brown.b._1);
        Order(ref i, ref _Dressing._id._color.eyeball.grey._70);
        Order(ref i, ref _Dressing._id._color.eyeball.grey._50);
        Order(ref i, ref _Dressing._id._color.eyeball.grey._30);
        // 43 eyeball colours give a count of 43.
        Order(ref i, ref _Dressing._id.numbers[_Dressing._type._color.eyeball]);

        i = negative;
        // The eyelid mirrors the eyeball's 43 names and order, though its ids are read from its
        // own block of rows.
        Order(ref i, ref _Dressing._id._color.eyelid.black);
        Order(ref i, ref _Dressing._id._color.eyelid.white);
        Order(ref i, ref _Dressing._id._color.eyelid.red._3);
        Order(ref i, ref _Dressing._id._color.eyelid.red._2);
        Order(ref i, ref _Dressing._id._color.eyelid.red._1);
        Order(ref i, ref _Dressing._id._color.eyelid.orange.a._3);
        Order(ref i, ref _Dressing._id._color.eyelid.orange.a._2);
        Order(ref i, ref _Dressing._id._color.eyelid.orange.a._1);
        Order(ref i, ref _Dressing._id._color.eyelid.orange.b._3);
        Order(ref i, ref _Dressing._id._color.eyelid.orange.b._2);
        Order(ref i, ref _Dressing._id._color.eyelid.orange.b._1);
        Order(ref i, ref _Dressing._id._color.eyelid.yellow._3);
        Order(ref i, ref _Dressing._id._color.eyelid.yellow._2);
        Order(ref i, ref _Dressing._id._color.eyelid.yellow._1);
        Order(ref i, ref _Dressing._id._color.eyelid.green.light);
        Order(ref i, ref _Dressing._id._color.eyelid.green.a._3);
        Order(ref i, ref _Dressing._id._color.eyelid.green.a._2);
        Order(ref i, ref _Dressing._id._color.eyelid.green.a._1);
        Order(ref i, ref _Dressing._id._color.eyelid.green.b._3);
        Order(ref i, ref _Dressing._id._color.eyelid.green.b._2);
        Order(ref i, ref _Dressing._id._color.eyelid.green.b._1);
        Order(ref i, ref _Dressing._id._color.eyelid.greenblue._2);
        Order(ref i, ref _Dressing._id._color.eyelid.greenblue._1);
        Order(ref i, ref _Dressing._id._color.eyelid.blue.light);
        Order(ref i, ref _Dressing._id._color.eyelid.blue.a._3);
        Order(ref i, ref _Dressing._id._color.eyelid.blue.a._2);
        Order(ref i, ref _Dressing._id._color.eyelid.blue.a._1);
        Order(ref i, ref _Dressing._id._color.eyelid.blue.b._3);
        Order(ref i, ref _Dressing._id._color.eyelid.blue.b._2);
        Order(ref i, ref _Dressing._id._color.eyelid.blue.b._1);
        Order(ref i, ref _Dressing._id._color.eyelid.purple_B._2);
        Order(ref i, ref _Dressing._id._color.eyelid.purple_B._1);
        Order(ref i, ref _Dressing._id._color.eyelid.pink_A._2);
        Order(ref i, ref _Dressing._id._color.eyelid.pink_A._1);
        Order(ref i, ref _Dressing._id._color.eyelid.brown.a._3);
        Order(ref i, ref _Dressing._id._color.eyelid.brown.a._2);
        Order(ref i, ref _Dressing._id._color.eyelid.brown.a._1);
        Order(ref i, ref _Dressing._id._color.eyelid.brown.b._3);
        Order(ref i, ref _Dressing._id._color.eyelid.brown.b._2);
        Order(ref i, ref _Dressing._id._color.eyelid.brown.b._1);
        Order(ref i, ref _Dressing._id._color.eyelid.grey._70);
        Order(ref i, ref _Dressing._id._color.eyelid.grey._50);
        Order(ref i, ref _Dressing._id._color.eyelid.grey._30);
        // 43 eyelid colours give a count of 43.
        Order(ref i, ref _Dressing._id.numbers[_Dressing._type._color.eyelid]);

        i = negative;
        // The nose has one shade per hue, 16 ids from black to white.
        Order(ref i, ref _Dressing._id._color.nose.black);
        Order(ref i, ref _Dressing._id._color.nose.red);
        Order(ref i, ref _Dressing._id._color.nose.orange_A);
        Order(ref i, ref _Dressing._id._color.nose.orange_B);
        Order(ref i, ref _Dressing._id._color.nose.yellow);
        Order(ref i, ref _Dressing._id._color.nose.green_A);
        Order(ref i, ref _Dressing._id._color.nose.green_B);
        Order(ref i, ref _Dressing._id._color.nose.greenblue);
        Order(ref i, ref _Dressing._id._color.nose.blue_A);
        Order(ref i, ref _Dressing._id._color.nose.blue_B);
        Order(ref i, ref _Dressing._id._color.nose.purple_B);
        Order(ref i, ref _Dressing._id._color.nose.pink_A);
        Order(ref i, ref _Dressing._id._color.nose.brown_A);
        Order(ref i, ref _Dressing._id._color.nose.brown_B);
        Order(ref i, ref _Dressing._id._color.nose.grey_50);
        Order(ref i, ref _Dressing._id._color.nose.white);
        // 16 nose colours give a count of 16.
        Order(ref i, ref _Dressing._id.numbers[_Dressing._type._color.nose]);

        i = negative;
        // The mouth colours, 30 ids; the last block of rows in the table.
        Order(ref i, ref _Dressing._id._color.mouth.black);
        Order(ref i, ref _Dressing._id._color.mouth.white);
        Order(ref i, ref _Dressing._id._color.mouth.pink_B._1);
        Order(ref i, ref _Dressing._id._color.mouth.red._4);
        Order(ref i, ref _Dressing._id._color.mouth.red._3);
        Order(ref i, ref _Dressing._id._color.mouth.orange.a._2);
        Order(ref i, ref _Dressing._id._color.mouth.orange.a._1);
        Order(ref i, ref _Dressing._id._color.mouth.orange.b._3);
        Order(ref i, ref _Dressing._id._color.mouth.orange.b._2);
        Order(ref i, ref _Dressing._id._color.mouth.yellow._3);
        Order(ref i, ref _Dressing._id._color.mouth.yellow._1);
        Order(ref i, ref _Dressing._id._color.mouth.green.a._3);
        Order(ref i, ref _Dressing._id._color.mouth.green.a._2);
        Order(ref i, ref _Dressing._id._color.mouth.green.b._3);
        Order(ref i, ref _Dressing._id._color.mouth.green.b._2);
        Order(ref i, ref _Dressing._id._color.mouth.greenblue._2);
        Order(ref i, ref _Dressing._id._color.mouth.greenblue._1);
        Order(ref i, ref _Dressing._id._color.mouth.blue.a._2);
        Order(ref i, ref _Dressing._id._color.mouth.blue.a._1);
        Order(ref i, ref _Dressing._id._color.mouth.blue.b._2);
        Order(ref i, ref _Dressing._id._color.mouth.blue.b._1);
        Order(ref i, ref _Dressing._id._color.mouth.purple_B._2);
        Order(ref i, ref _Dressing._id._color.mouth.purple_B._1);
        Order(ref i, ref _Dressing._id._color.mouth.brown.a._2);
        Order(ref i, ref _Dressing._id._color.mouth.brown.a._1);
        Order(ref i, ref _Dressing._id._color.mouth.brown.b._2);
        Order(ref i, ref _Dressing._id._color.mouth.brown.b._1);
        Order(ref i, ref _Dressing._id._color.mouth.grey._70);
        Order(ref i, ref _Dressing._id._color.mouth.grey._50);
        Order(ref i, ref _Dressing._id._color.mouth.grey._30);
        // 30 mouth colours give a count of 30, closing the 249 rows.
        Order(ref i, ref _Dressing._id.numbers[_Dressing._type._color.mouth]);
    }

    void Column_()
    {
        // Starting at -1, the columns get 0 to 5 in call order: name 0, data_Name 1, color 2,
        // foot_Fly 3, back 4, slot_Head 5.
        int number = -1;
        // The name column is not read here but holds its place, so the columns after it keep their
        // positions; a new column in the table needs a call at the same place.
        Order(ref number, ref _column.name);
        Order(ref number, ref _column.data_Name);
        Order(ref number, ref _column.color);
        Order(ref number, ref _column.foot_Fly);
        Order(ref number, ref _column.back);
        Order(ref number, ref _column.slot_Head);
    }

    /// <summary>
    /// Reads up to per_Frame rows (20 by its initializer) from where the last call stopped. For 249
    /// rows, calls read 0–19, 20–39 and so on, and the thirteenth reads 240–248.
    /// </summary>
    public void Progress()
    {
        // db.progress is raised by Progress__Check_Length after each row, so start is always the
        // next unread row.
        int start = db.progress, end = start + db._progress.per_Frame;
        for (int i = start; i < end; i++)
        {
            Progress_(i);
            // Stops at the last row, so the final batch never reads past the table even when end
            // lies beyond it.
            if (db.Progress__Check_Length())
                return;
        }
    }

    /// <summary>
    /// Line counts through all the types' rows; the type's own id is what is left past the types before it.
    /// </summary>
    void Progress_(int Line)
    {
        while (Line - _progress.start >= _Dressing._id.numbers[_progress.types[_progress.type]])
        {
            _progress.start += _Dressing._id.numbers[_progress.types[_progress.type]];
            _progress.type++;
        }
        int Type = _progress.types[_progress.type];
        int Id = Line - _progress.start;

        // Every type stores the saved name for its id, whatever colours it has.
        Set(ref _Dressing._commons[Type][Id].data_Name, db.db[Line][_column.data_Name]);
        // The head has a single colour, kept in its own Heads entry.
        if (Type == _Dressing._type._color.head)
        {
            // Color_Set takes #RRGGBB or #RRGGBBAA; an empty, str_Underline or malformed cell
            // leaves the colour as the new object had it.
            db.Color_Set(ref _Dressing._color.heads[Id].color, db.db[Line][_column.color]);
        }
        else if (Type == _Dressing._type._color.body)
        {
            // The body's color column is its standard colour and its foot_Fly column the colour it
            // takes while flying.
            db.Color_Set(ref _Dressing._color.bodys[Id]._color.standard, db.db[Line][_column.color]);
            db.Color_Set(ref _Dressing._color.bodys[Id]._color.foot_Fly, db.db[Line][_column.foot_Fly]);
        }
        else if (Type == _Dressing._type._color.hair)
        {
            // The hair's color column is its front colour; the back column gives the colour drawn
            // behind.
            db.Color_Set(ref _Dressing._color.hairs[Id]._color.front, db.db[Line][_column.color]);
            db.Color_Set(ref _Dressing._color.hairs[Id]._color.back, db.db[Line][_column.back]);
        }
        else if (Type == _Dressing._type._color.eyeball) { Progress__Common(_Dressing._color.eyeballs[Id], Line); }
        else if (Type == _Dressing._type._color.eyelid) { Progress__Common(_Dressing._color.eyelids[Id], Line); }
        else if (Type == _Dressing._type._color.nose) { Progress__Common(_Dressing._color.noses[Id], Line); }
        else if (Type == _Dressing._type._color.mouth) { Progress__Common(_Dressing._color.mouths[Id], Line); }
    }

    /// <summary>
    /// Fills a Color_Common from row Line: the colour itself and the head colour shown on its slot.
    /// </summary>
    void Progress__Common(_Dressing.Types.Color_Common Color_, int Line)
    {
        db.Color_Set(ref Color_.color, db.db[Line][_column.color]);
        db.Color_Set(ref Color_.slot.head.color, db.db[Line][_column.slot_Head]);
    }


    /// <summary>
    /// Column positions, each set by Column_ from its call order.
    /// </summary>
    class _Column
    {
        public int name, data_Name, color, foot_Fly, back, slot_Head;
    }

    /// <summary>
    /// The type whose rows are being read, and the line its rows start at.
    /// </summary>
    class _Progress
    {
        /// <summary>
        /// The colour types in table order, set by Init.
        /// </summary>
        public int[] types;
        /// <summary>
        /// type indexes types and start is the first row of that type; both only move forward as
        /// Line rises and are not reset in this class.
        /// </summary>
        public int type, start;
    }
}
