/*
 * Loads the head dressing table and turns each row into a head entry in the shared _Dressing
 * store, a batch of rows per call. Init gives every head variant a sequential id and every field a
 * column index. It then reads the table into db.db and sizes _Dressing.heads from the final id
 * count before handing that count to db's progress run. Progress is then called repeatedly, and
 * each call passes up to db._progress.per_Frame rows through Progress_, which parses cells into
 * pivots, sprite names, flag arrays and the hair atlas. Expansion grouping state lives in
 * _progress and carries over from row to row and from call to call.
 */
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;

public class Init__Db__Dressing__Head : MyBehaviour
{
    /// <summary>
    /// Both references are used straight away by Init and Progress_, so they must be assigned
    /// before Init runs.
    /// </summary>
    public Init__Database db; public Init__Db__Dressing dressing;
    /// <summary>
    /// Column indices into a row of the head table, one int per field, nested in the same shape as
    /// the head entry they feed; Column_ fills every field and the int arrays hold one index per
    /// name flag.
    /// </summary>
    class _Column
    {
        public int name;
        public Expand expand = new Expand();
        public int price;
        public Pivot pivot = new Pivot();
        public int data_Name;
        /// <summary>
        /// Inside _Column, Sprite means the nested class below and hides UnityEngine.Sprite, so
        /// this field holds column indices and not an image.
        /// </summary>
        public Sprite sprite = new Sprite();
        public Slot slot = new Slot();
        public Portrait portrait = new Portrait();

        public class Expand
        {
            public int enable;
            public int contain;
            public int icon;
        }
        public class Pivot
        {
            public Y_ upper = new Y_();
            public Y_ hair = new Y_();
            public Y_ hat = new Y_();
            public Face face = new Face();
            public Eyes eyes = new Eyes();
            public Y_ nose = new Y_();
            public Y_ lower = new Y_();

            public class Face
            {
                public X x = new X();

                public class X
                {
                    public int standard;
                    public int side;
                    public int front;
                }
            }
            public class Eyes
            {
                public int y;
                public X x = new X();

                public class X
                {
                    public int standard_Interval;
                    public int side;
                }
            }
        }
        public class Sprite
        {
            public Head head = new Head();
            public Mouth mouth = new Mouth();
            public Hair hair = new Hair();

            public class Head
            {
                public int sprite_Name;
                /// <summary>
                /// Left null until Column_ allocates it with _Dressing._head.name.number entries;
                /// Orders needs the array to exist before it can fill it.
                /// </summary>
                public int[] names;
            }
            public class Mouth
            { public int sprite_Name; }
            public class Hair
            {
                public int atlas;
                public Standard standard = new Standard();
                public Cover cover = new Cover();
                public Back back = new Back();

                public class Standard
                {
                    public int upper;
                    public int lower;
                    public int back;
                    public int[] names;
                }
                public class Cover
                {
                    /// <summary>
                    /// Index of the flag column that decides in Progress_ whether any of the cover
                    /// columns below are read at all.
                    /// </summary>
                    public int change;
                    public Pivot pivot = new Pivot();
                    public int upper;
                    public int lower;
                    public int back;
                    public int[] names;

                    public class Pivot
                    {
                        /// <summary>
                        /// Index of the flag column that decides whether the five cover pivot y
                        /// columns after it are parsed.
                        /// </summary>
                        public int change;
                        public Y_ upper = new Y_();
                        public Y_ hair = new Y_();
                        public Y_ hat = new Y_();
                        public Y_ eyes = new Y_();
                        public Y_ nose = new Y_();
                    }
                }
                public class Back
                {
                    public int sprite_Name;
                    public int[] names;
                }
            }
        }
        public class Slot
        {
            public Head head = new Head();

            public class Head { public int y; }
        }
        public class Portrait
        { public int sprite_Height; }
    }
    /// <summary>
    /// Written once by Column_ and only read afterwards by Progress_ and the expand helpers.
    /// </summary>
    _Column _column = new _Column();
    /// <summary>
    /// Holds the main_Menu flag and expand_Id used by the expand helpers and
    /// db.Expand__Check__Last; because it lives on the instance, a group begun in one Progress call
    /// continues in the next.
    /// </summary>
    Init__Db__Dressing._Progress _progress = new Init__Db__Dressing._Progress();
    /// <summary>
    /// Wraps a single y column index so the pivot entries that only need a y share one type.
    /// </summary>
    public class Y_
    { public int y; }

    /// <summary>
    /// Sets up ids, columns, table data and storage, then starts the row-by-row progress; call it
    /// once before any Progress call.
    /// </summary>
    public void Init()
    {
        // Id_ must come first: the head count it leaves in _Dressing._id.numbers is used for the
        // array length and the progress run below.
        Id_();
        Column_();

        // After this read, db.db[Id][column] is the cell text that Progress_ parses, with row Id
        // matched to the head id of the same number.
        _Database.Read(ref db.db, db._path.dressing.head, db._headline.dressing.head, _Database._split.csv);

        dressing.Common__Container(_Dressing._type.head);
        // One Heads object per id, created here so Progress_ can write into heads[Id] without a
        // null check; with a count of 0 the array is empty.
        _Dressing.heads = new _Dressing.Types.Heads[_Dressing._id.numbers[_Dressing._type.head]];
        for (int i = 0; i < _Dressing.heads.Length; i++)
        { _Dressing.heads[i] = new _Dressing.Types.Heads(); }

        // Passes the head count as the number of rows Progress will walk through.
        db.Progress__Start(_Dressing._id.numbers[_Dressing._type.head]);
    }
    /// <summary>
    /// Hands out head ids by threading the counter i, starting at -1, through every Order call by
    /// reference. The position of a line in this list therefore decides its id, and inserting,
    /// removing or moving a line shifts every id after it. The list must keep the same order as the
    /// rows of the head table.
    /// </summary>
    void Id_()
    {
        // Starting below zero lets the first entry, the standard head, receive the first value the
        // counter produces.
        int i = -1;

        // ----------------------------------------------------------------------------------------------------
        // 通常
        // ----------------------------------------------------------------------------------------------------

        Order(ref i, ref _Dressing._id.head.standard);

        // 男性
        Order(ref i, ref _Dressing._id.head.hair.male.messy_Back);
        Order(ref i, ref _Dressing._id.head.hair.male.sapphire);
        Order(ref i, ref _Dressing._id.head.hair.male.leung_Kin_Fung);
        Order(ref i, ref _Dressing._id.head.hair.male.haibane);
        Order(ref i, ref _Dressing._id.head.hair.male.paine_Wong);
        Order(ref i, ref _Dressing._id.head.hair.male.happy_Forever);
        Order(ref i, ref _Dressing._id.head.hair.male.frontier);
        Order(ref i, ref _Dressing._id.head.hair.male.one_Dimensional);
        Order(ref i, ref _Dressing._id.head.hair.male.messy_Front);
        Order(ref i, ref _Dressing._id.head.hair.male.prince);
        Order(ref i, ref _Dressing._id.head.hair.male.blend_Loose);
        Order(ref i, ref _Dressing._id.head.hair.male.undercut.back);
        Order(ref i, ref _Dressing._id.head.hair.male.undercut.up);
        Order(ref i, ref _Dressing._id.head.hair.male.hightop);
        Order(ref i, ref _Dressing._id.head.hair.male.gumby);
        Order(ref i, ref _Dressing._id.head.hair.male.japanese_Gangster.low);
        Order(ref i, ref _Dressing._id.head.hair.male.japanese_Gangster.high);
        Order(ref i, ref _Dressing._id.head.hair.male.chen_Zhi_Long);
        Order(ref i, ref _Dressing._id.head.hair.male.neiwa_Anchor);
        Order(ref i, ref _Dressing._id.head.hair.male.monk);
        Order(ref i, ref _Dressing._id.head.hair.male.mushroom);
        Order(ref i, ref _Dressing._id.head.hair.male.beryl);
        Order(ref i, ref _Dressing._id.head.hair.male.afro);
        Order(ref i, ref _Dressing._id.head.hair.male.wounded);
        Order(ref i, ref _Dressing._id.head.hair.male.oval_Bald_A);
        Order(ref i, ref _Dressing._id.head.hair.male.mohawk.fan);
        Order(ref i, ref _Dressing._id.head.hair.male.japanese_Sakayaki);
        Order(ref i, ref _Dressing._id.head.hair.male.heisei_Anchor);

        // 女性 ( 共通・中 / 共通 )
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.eyes_Jagged_Neck_Neat);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.eyes_Jagged_Neck_Sawtooth);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.eyes_Jagged_Neck_Skew);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.her_Best_Friend);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.nana_Osaki);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.fighter_Fringe);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.onee_San);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.fujoshi);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.yuri_Queen);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.lockheart_Special);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.viper);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.action_Girl);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.occult_Club_Member);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.hyuga_Hinata);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.villain_Secretary);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.common.karen_Choi);

        // 女性 ( 共通・中 / 特殊 )
        Order(ref i, ref _Dressing._id.head.hair.female.middle.other.gakki);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.other.untrustworthy_Attendant);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.other.dead_Mum);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.other.robot_Beryl);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.other.little_Hemp_Police);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.other.loose_Even_Neck_Skew);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.other.eighteen);
        Order(ref i, ref _Dressing._id.head.hair.female.middle.other.jill_Valentine);

        // 女性 ( 短 )
        Order(ref i, ref _Dressing._id.head.hair.female._short.eyes_Jagged_Short);
        Order(ref i, ref _Dressing._id.head.hair.female._short.childhood_Friend);
        Order(ref i, ref _Dressing._id.head.hair.female._short.tomboy_Classic);
        Order(ref i, ref _Dressing._id.head.hair.female._short.tomboy_Deluxe);
        Order(ref i, ref _Dressing._id.head.hair.female._short.ocarina);

        // 女性 ( 長 )
        Order(ref i, ref _Dressing._id.head.hair.female._long.irovelian);
        Order(ref i, ref _Dressing._id.head.hair.female._long.gyaru_Fringe);
        Order(ref i, ref _Dressing._id.head.hair.female._long.little_Hemp_Standard);
        Order(ref i, ref _Dressing._id.head.hair.female._long.bitch_Curls);
        Order(ref i, ref _Dressing._id.head.hair.female._long.tsun_Tsun_Special);
        Order(ref i, ref _Dressing._id.head.hair.female._long.princess);
        Order(ref i, ref _Dressing._id.head.hair.female._long.yanki_Mullet);
        Order(ref i, ref _Dressing._id.head.hair.female._long.mean_Girl_Leader);
        Order(ref i, ref _Dressing._id.head.hair.female._long.grudge);
        Order(ref i, ref _Dressing._id.head.hair.female._long.hime_Cut);
        Order(ref i, ref _Dressing._id.head.hair.female._long.delicious_Delinquent);

        // 女性 ( 中 / 特殊 )
        Order(ref i, ref _Dressing._id.head.hair.female.other.nu_Liu);
        Order(ref i, ref _Dressing._id.head.hair.female.other.vivian_Wong);
        Order(ref i, ref _Dressing._id.head.hair.female.other.eyes_Jagged_Ponytail);
        Order(ref i, ref _Dressing._id.head.hair.female.other.fun_Teacher);
        Order(ref i, ref _Dressing._id.head.hair.female.other.fantasy_Princess);
        Order(ref i, ref _Dressing._id.head.hair.female.other.pigtail_Double);
        Order(ref i, ref _Dressing._id.head.hair.female.other.twintails_Deluxe);
        Order(ref i, ref _Dressing._id.head.hair.female.other.meganekko);
        Order(ref i, ref _Dressing._id.head.hair.female.other.grandma);

        // ミニ
        Order(ref i, ref _Dressing._id.head.small.hair.male.monk);
        // The mini heads follow every regular hair list, so their ids change whenever any list
        // above grows or shrinks.
        Order(ref i, ref _Dressing._id.head.small.hair.male.besom_Front);
        Order(ref i, ref _Dressing._id.head.small.hair.female.appressed.pigtail_Double_Fringe_Left);
        Order(ref i, ref _Dressing._id.head.small.hair.female.appressed.mushroom_Eyes_Jagged);

        // その他
        Order(ref i, ref _Dressing._id.head.standard_Height_9);
        Order(ref i, ref _Dressing._id.head.alien_Roswell);
        Order(ref i, ref _Dressing._id.head.skeleton.standard);
        Order(ref i, ref _Dressing._id.head.skeleton.sans);
        Order(ref i, ref _Dressing._id.head.lego);

        // ----------------------------------------------------------------------------------------------------
        Order(ref i, ref _Dressing._id.numbers[_Dressing._type.head]);
    }
    /// <summary>
    /// Assigns column indices the same way Id_ assigns ids, with one running counter threaded
    /// through Order and Orders. The call order must match the field order of the table's columns,
    /// because moving one line puts every later field on the wrong column.
    /// </summary>
    void Column_()
    {
        // As in Id_, the counter starts at -1 so the name field gets the first column.
        int i = -1;

        Order(ref i, ref _column.name);
        Order(ref i, ref _column.expand.enable);
        Order(ref i, ref _column.expand.contain);
        Order(ref i, ref _column.expand.icon);
        Order(ref i, ref _column.price);
        Order(ref i, ref _column.data_Name);
        Order(ref i, ref _column.pivot.upper.y);
        Order(ref i, ref _column.pivot.hair.y);
        Order(ref i, ref _column.pivot.hat.y);
        Order(ref i, ref _column.pivot.face.x.standard);
        Order(ref i, ref _column.pivot.face.x.side);
        Order(ref i, ref _column.pivot.face.x.front);
        Order(ref i, ref _column.pivot.eyes.x.standard_Interval);
        Order(ref i, ref _column.pivot.eyes.x.side);
        Order(ref i, ref _column.pivot.eyes.y);
        Order(ref i, ref _column.pivot.nose.y);
        Order(ref i, ref _column.pivot.lower.y);
        Order(ref i, ref _column.sprite.head.sprite_Name);
        // Each names array is sized just before Orders so that Orders knows how many consecutive
        // columns to claim. For example, with a count of 3 the three flags take the next three
        // columns and the mouth sprite column follows them.
        _column.sprite.head.names = new int[_Dressing._head.name.number];
        Orders(ref i, ref _column.sprite.head.names);
        Order(ref i, ref _column.sprite.mouth.sprite_Name);
        Order(ref i, ref _column.sprite.hair.atlas);
        Order(ref i, ref _column.sprite.hair.standard.upper);
        Order(ref i, ref _column.sprite.hair.standard.lower);
        Order(ref i, ref _column.sprite.hair.standard.back);
        // The standard and cover hair name arrays use the same count, and Progress_ sizes its bool
        // arrays with it too, so index j stays valid in both.
        _column.sprite.hair.standard.names = new int[_Dressing._hair.name.common.number];
        Orders(ref i, ref _column.sprite.hair.standard.names);
        Order(ref i, ref _column.sprite.hair.cover.change);
        Order(ref i, ref _column.sprite.hair.cover.pivot.change);
        Order(ref i, ref _column.sprite.hair.cover.pivot.upper.y);
        Order(ref i, ref _column.sprite.hair.cover.pivot.hair.y);
        Order(ref i, ref _column.sprite.hair.cover.pivot.hat.y);
        Order(ref i, ref _column.sprite.hair.cover.pivot.eyes.y);
        Order(ref i, ref _column.sprite.hair.cover.pivot.nose.y);
        Order(ref i, ref _column.sprite.hair.cover.upper);
        Order(ref i, ref _column.sprite.hair.cover.lower);
        Order(ref i, ref _column.sprite.hair.cover.back);
        _column.sprite.hair.cover.names = new int[_Dressing._hair.name.common.number];
        Orders(ref i, ref _column.sprite.hair.cover.names);
        Order(ref i, ref _column.sprite.hair.back.sprite_Name);
        // Back hair names use their own count, separate from the common hair names.
        _column.sprite.hair.back.names = new int[_Dressing._hair.name.back.number];
        Orders(ref i, ref _column.sprite.hair.back.names);
        Order(ref i, ref _column.slot.head.y);
        // Last column read; nothing after it relies on the counter.
        Order(ref i, ref _column.portrait.sprite_Height);
    }
    /// <summary>
    /// Converts the next batch of rows, starting at db.progress. For example, with progress 40 and
    /// per_Frame 10 it handles rows 40 to 49.
    /// </summary>
    public void Progress()
    {
        int start, end;
        start = db.progress;
        // The end is not clamped to the row count; the length check inside the loop is what stops
        // the batch at the last row.
        end = start + db._progress.per_Frame;
        for (int i = start; i < end; i++)
        {
            Progress_(i);

            // Returns at once when db reports the length reached, so the last batch can be shorter
            // than per_Frame.
            if (db.Progress__Check_Length()) { return; }
        }
    }
    /// <summary>
    /// Fills one head entry from row Id. It first feeds the row to the expansion grouping, then
    /// copies common data, pivots, sprite names and flags into _Dressing.
    /// </summary>
    void Progress_(int Id)
    {
        // While main_Menu is set, each row goes straight to the start check. Otherwise a row whose
        // enable cell is true, or whose contain cell is not true, closes the current group and
        // starts a new one from this row. Only a row with enable false and contain true counts as
        // part of the open group and goes to the icon check.
        if (_progress.main_Menu) { Progress__Check__Expand__Start(Id); }
        else if (db.Term_True(db.db[Id][_column.expand.enable]) || !db.Term_True(db.db[Id][_column.expand.contain]))
        {
            Progress__Check__Expand__End(Id);
            Progress__Check__Expand__Start(Id);
        }
        else { Progress__Check__Expand__Icon(Id); }
        // Runs after the branch for every row, so the group state is checked against this row
        // whichever path was taken.
        db.Expand__Check__Last(ref _progress.main_Menu, Id, _Dressing._type.head, _progress.expand_Id);

        // Name and price go into the shared _commons entry for the head type, not into heads[Id].
        Set(ref _Dressing._commons[_Dressing._type.head][Id].data_Name, db.db[Id][_column.data_Name]);
        db.Price_Set(db.db[Id][_column.price], ref _Dressing._commons[_Dressing._type.head][Id].price);
        // float.TryParse writes 0 to its out target when the text does not parse, so an empty or
        // malformed pivot cell becomes 0f instead of throwing.
        float.TryParse(db.db[Id][_column.pivot.upper.y], out _Dressing.heads[Id].pivot.upper.y);
        float.TryParse(db.db[Id][_column.pivot.hair.y], out _Dressing.heads[Id].pivot.hair.y);
        float.TryParse(db.db[Id][_column.pivot.hat.y], out _Dressing.heads[Id].pivot.hat.y);
        float.TryParse(db.db[Id][_column.pivot.face.x.standard], out _Dressing.heads[Id].pivot.face.x.standard);
        float.TryParse(db.db[Id][_column.pivot.face.x.side], out _Dressing.heads[Id].pivot.face.x.side);
        float.TryParse(db.db[Id][_column.pivot.face.x.front], out _Dressing.heads[Id].pivot.face.x.front);
        float.TryParse(db.db[Id][_column.pivot.eyes.x.standard_Interval], out _Dressing.heads[Id].pivot.eyes.x.standard_Interval);
        float.TryParse(db.db[Id][_column.pivot.eyes.x.side], out _Dressing.heads[Id].pivot.eyes.x.side);
        float.TryParse(db.db[Id][_column.pivot.eyes.y], out _Dressing.heads[Id].pivot.eyes.y);
        float.TryParse(db.db[Id][_column.pivot.nose.y], out _Dressing.heads[Id].pivot.nose.y);
        float.TryParse(db.db[Id][_column.pivot.lower.y], out _Dressing.heads[Id].pivot.lower.y);
        db.String_Set(ref _Dressing.heads[Id].sprite.head.sprite_Name, db.db[Id][_column.sprite.head.sprite_Name]);
        // A new array is made for every row. Its length comes from the same constant that sized
        // the column index array, so the loop reads exactly the columns Column_ reserved.
        _Dressing.heads[Id].sprite.head.names = new bool[_Dressing._head.name.number];
        for (int j = 0; j < _Dressing.heads[Id].sprite.head.names.Length; j++)
        { db.Bool_Set(ref _Dressing.heads[Id].sprite.head.names[j], db.db[Id][_column.sprite.head.names[j]]); }
        db.String_Set(ref _Dressing.heads[Id].sprite.mouth.sprite_Name, db.db[Id][_column.sprite.mouth.sprite_Name]);
        // The cell is compared as an exact, case-sensitive string. A value matching none of the
        // seven names, including an empty cell, calls no Set and leaves the atlas as it was when
        // the Heads object was created. The target field is spelled altas and used as it stands.
        if (db.db[Id][_column.sprite.hair.atlas] == "Male")
        { Set(ref _Dressing.heads[Id].sprite.hair.atlas, _Dressing._hair.altas.male); }
        else if (db.db[Id][_column.sprite.hair.atlas] == "Female_Middle_Common")
        { Set(ref _Dressing.heads[Id].sprite.hair.atlas, _Dressing._hair.altas.female.middle.common); }
        else if (db.db[Id][_column.sprite.hair.atlas] == "Female_Middle_Other")
        { Set(ref _Dressing.heads[Id].sprite.hair.atlas, _Dressing._hair.altas.female.middle.other); }
        else if (db.db[Id][_column.sprite.hair.atlas] == "Female_Short")
        { Set(ref _Dressing.heads[Id].sprite.hair.atlas, _Dressing._hair.altas.female._short); }
        else if (db.db[Id][_column.sprite.hair.atlas] == "Female_Long")
        { Set(ref _Dressing.heads[Id].sprite.hair.atlas, _Dressing._hair.altas.female._long); }
        else if (db.db[Id][_column.sprite.hair.atlas] == "Female_Other")
        { Set(ref _Dressing.heads[Id].sprite.hair.atlas, _Dressing._hair.altas.female.other); }
        else if (db.db[Id][_column.sprite.hair.atlas] == "Small")
        { Set(ref _Dressing.heads[Id].sprite.hair.atlas, _Dressing._hair.altas.small); }
        // Unlike the other setters, this one receives the row id and the column index rather than
        // the cell text, and sets both the enable flag and the sprite name.
        db.Enable_String_Set(ref _Dressing.heads[Id].sprite.hair.standard.upper.enable,
            ref _Dressing.heads[Id].sprite.hair.standard.upper.sprite_Name, Id, _column.sprite.hair.standard.upper);
        db.Enable_String_Set(ref _Dressing.heads[Id].sprite.hair.standard.lower.enable,
            ref _Dressing.heads[Id].sprite.hair.standard.lower.sprite_Name, Id, _column.sprite.hair.standard.lower);
        db.Enable_String_Set(ref _Dressing.heads[Id].sprite.hair.standard.back.enable,
            ref _Dressing.heads[Id].sprite.hair.standard.back.sprite_Name, Id, _column.sprite.hair.standard.back);
        // Flag j comes from the column at standard.names[j], so both arrays must keep the same
        // length.
        _Dressing.heads[Id].sprite.hair.standard.names = new bool[_Dressing._hair.name.common.number];
        for (int j = 0; j < _Dressing.heads[Id].sprite.hair.standard.names.Length; j++)
        { db.Bool_Set(ref _Dressing.heads[Id].sprite.hair.standard.names[j], db.db[Id][_column.sprite.hair.standard.names[j]]); }
        // The cover flag is read first because every other cover field depends on it.
        db.Bool_Set(ref _Dressing.heads[Id].sprite.hair.cover.change, db.db[Id][_column.sprite.hair.cover.change]);
        // When the flag is false, none of the cover columns are read, so the cover pivot, sprites
        // and names keep whatever the new Heads object held.
        if (_Dressing.heads[Id].sprite.hair.cover.change)
        {
            db.Bool_Set(ref _Dressing.heads[Id].sprite.hair.cover.pivot.change, db.db[Id][_column.sprite.hair.cover.pivot.change]);
            // The five pivot overrides are parsed only when their own flag is true; otherwise they
            // keep their initial values even when the cover is on.
            if (_Dressing.heads[Id].sprite.hair.cover.pivot.change)
            {
                float.TryParse(db.db[Id][_column.sprite.hair.cover.pivot.upper.y], out _Dressing.heads[Id].sprite.hair.cover.pivot.upper.y);
                float.TryParse(db.db[Id][_column.sprite.hair.cover.pivot.hair.y], out _Dressing.heads[Id].sprite.hair.cover.pivot.hair.y);
                float.TryParse(db.db[Id][_column.sprite.hair.cover.pivot.hat.y], out _Dressing.heads[Id].sprite.hair.cover.pivot.hat.y);
                float.TryParse(db.db[Id][_column.sprite.hair.cover.pivot.eyes.y], out _Dressing.heads[Id].sprite.hair.cover.pivot.eyes.y);
                float.TryParse(db.db[Id][_column.sprite.hair.cover.pivot.nose.y], out _Dressing.heads[Id].sprite.hair.cover.pivot.nose.y);
            }
            db.Enable_String_Set(ref _Dressing.heads[Id].sprite.hair.cover.upper.enable,
                ref _Dressing.heads[Id].sprite.hair.cover.upper.sprite_Name, Id, _column.sprite.hair.cover.upper);
            db.Enable_String_Set(ref _Dressing.heads[Id].sprite.hair.cover.lower.enable,
                ref _Dressing.heads[Id].sprite.hair.cover.lower.sprite_Name, Id, _column.sprite.hair.cover.lower);
            db.Enable_String_Set(ref _Dressing.heads[Id].sprite.hair.cover.back.enable,
                ref _Dressing.heads[Id].sprite.hair.cover.back.sprite_Name, Id, _column.sprite.hair.cover.back);
            // Allocated only inside the cover branch, so a head without a cover change never gets
            // this array from here.
            _Dressing.heads[Id].sprite.hair.cover.names = new bool[_Dressing._hair.name.common.number];
            for (int j = 0; j < _Dressing.heads[Id].sprite.hair.cover.names.Length; j++)
            { db.Bool_Set(ref _Dressing.heads[Id].sprite.hair.cover.names[j], db.db[Id][_column.sprite.hair.cover.names[j]]); }
        }
        // The back hair uses the single sprite_Name column for both its enable flag and its name.
        db.Enable_String_Set(ref _Dressing.heads[Id].sprite.hair.back.enable,
            ref _Dressing.heads[Id].sprite.hair.back.sprite_Name, Id, _column.sprite.hair.back.sprite_Name);
        // Sized with the back-specific count, matching the back name columns reserved in Column_.
        _Dressing.heads[Id].sprite.hair.back.names = new bool[_Dressing._hair.name.back.number];
        for (int j = 0; j < _Dressing.heads[Id].sprite.hair.back.names.Length; j++)
        { db.Bool_Set(ref _Dressing.heads[Id].sprite.hair.back.names[j], db.db[Id][_column.sprite.hair.back.names[j]]); }
        // Same TryParse rule as the pivots: a missing value becomes 0f.
        float.TryParse(db.db[Id][_column.slot.head.y], out _Dressing.heads[Id].slot.head.y);
        float.TryParse(db.db[Id][_column.portrait.sprite_Height], out _Dressing.heads[Id].portrait.sprite_Height);
    }

    /// <summary>
    /// Forwards to db with the head type, the enable column and both progress fields by reference,
    /// so db can update the group state kept here; the final argument is passed as 0.
    /// </summary>
    void Progress__Check__Expand__Start(int Id)
    { db.Expand__Check__Start(_Dressing._type.head, Id, _column.expand.enable, ref _progress.main_Menu, ref _progress.expand_Id, 0); }
    /// <summary>
    /// Passes main_Menu by reference, letting db change it while closing the group identified by
    /// expand_Id.
    /// </summary>
    void Progress__Check__Expand__End(int Id)
    { db.Expand__Check__End(ref _progress.main_Menu, Id, _Dressing._type.head, _progress.expand_Id); }
    /// <summary>
    /// Hands db the contain and icon column indices so it can read those cells of row Id for the
    /// open group.
    /// </summary>
    void Progress__Check__Expand__Icon(int Id)
    { db.Expand__Check__Icon(_Dressing._type.head, _progress.expand_Id, Id, _column.expand.contain, _column.expand.icon); }
}
