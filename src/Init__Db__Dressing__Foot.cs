/*
 * Loads the foot-wear table of the dressing database. Init numbers every foot item id and every
 * CSV column by call order, reads the file, sizes the foot arrays and starts the loading counter.
 * Progress then turns a batch of rows per frame into foot entries. Each row fills the shared
 * common entry (name, price) and the foot entry (sprite, colors, slot), while _progress carries
 * the expand state from row to row and frame to frame. Init must run before Progress, because
 * Progress writes into arrays that Init creates.
 */
using UnityEngine;

public class Init__Db__Dressing__Foot : MyBehaviour {
    #region Declaration.

    public Init__Database   db;
    public Init__Db__Dressing   dressing;
    /// <summary>
    /// Column indices into each row of db.db, filled by Column_; a row's cell is read as
    /// db.db[Id][index].
    /// </summary>
    Init__Db__Dressing__Foot._Column    _column             = new Init__Db__Dressing__Foot._Column();
    /// <summary>
    /// Kept across rows and frames, so each row's expand checks see the state left by earlier rows.
    /// </summary>
    Init__Db__Dressing._Progress        _progress           = new Init__Db__Dressing._Progress();

    #endregion



    #region Start.

    // Declare the database data type, define container size.
    public void Init() { Id_(); Column_();
        // Read the database file, database first data line head, data separator.
        _Database.Read(ref db.db, db._path.dressing.foot, db._headline.dressing.foot, _Database._split.csv);
        // Declare database file data type, container size.
        dressing.Common__Container(_Dressing._type.foot);
        // The length comes from numbers, which Id_ fills, so Id_ has to run before this line.
        _Dressing.foots
            = new _Dressing.Types.Foots[_Dressing._id.numbers[_Dressing._type.foot]];
        // Every slot gets a Foots object so Progress_ can write fields by index.
        for(int i = 0; i < _Dressing.foots.Length; i++) {
            _Dressing.foots[i]  = new _Dressing.Types.Foots();
        }
        // Progress calculation number, loading indicator screen number.
        db.Progress__Start(_Dressing._id.numbers[_Dressing._type.foot]);
    }

    #endregion



    #region Id.
    // Database id: database file data number (column and line).

    void    Id_() { int i = -1; Order(ref i, ref _Dressing._id.foot.barefoot);
        // The counter i starts at -1 and is passed by ref through every call, so ids follow call
        // order: barefoot, 56 shoe ids, 56 boot ids, 13 geta ids, large barefoot and 56 large ids,
        // 183 in all. Progress_ uses an id both as the file row and as the foots index, so
        // inserting or moving a call renumbers every later id and must match the row order of the
        // file.
        Id__Color(ref i, ref _Dressing._id.foot.shoes);
        Id__Color(ref i, ref _Dressing._id.foot.boots);
        // Within each geta shade, ids run from the highest number down to _1.
        Order(ref i, ref _Dressing._id.foot.geta.brown_B._5);
        Order(ref i, ref _Dressing._id.foot.geta.brown_B._4);
        Order(ref i, ref _Dressing._id.foot.geta.brown_B._3);
        Order(ref i, ref _Dressing._id.foot.geta.brown_B._2);
        Order(ref i, ref _Dressing._id.foot.geta.brown_B._1);
        Order(ref i, ref _Dressing._id.foot.geta.brown_A._4);
        Order(ref i, ref _Dressing._id.foot.geta.brown_A._3);
        Order(ref i, ref _Dressing._id.foot.geta.brown_A._2);
        Order(ref i, ref _Dressing._id.foot.geta.brown_A._1);
        Order(ref i, ref _Dressing._id.foot.geta.black);
        Order(ref i, ref _Dressing._id.foot.geta.red._5);
        Order(ref i, ref _Dressing._id.foot.geta.red._4);
        Order(ref i, ref _Dressing._id.foot.geta.red._3);
        Order(ref i, ref _Dressing._id.foot.large.barefoot);
        Id__Color(ref i, ref _Dressing._id.foot.large.color_);

        // Taken after all item ids, so numbers gets the counter value that follows the last item;
        // Init uses it as the row count and array length.
        Order(ref i, ref _Dressing._id.numbers[_Dressing._type.foot]);
    }

    /// <summary>
    /// Numbers one full color set as 56 consecutive ids. Red places its color_ entry between _3 and
    /// _2, while yellow ends with color_ and has no _2.
    /// </summary>
    void    Id__Color(ref int I, ref _Dressing._Id.Foot.Color_ Color_) {
        Order(ref I, ref Color_.red._4);
        Order(ref I, ref Color_.red._3);
        Order(ref I, ref Color_.red.color_);
        Order(ref I, ref Color_.red._2);
        Id__Color_1(ref I, ref Color_.orange_A);
        Id__Color_1(ref I, ref Color_.orange_B);
        Order(ref I, ref Color_.yellow._4);
        Order(ref I, ref Color_.yellow._3);
        Order(ref I, ref Color_.yellow.color_);
        Id__Color_1(ref I, ref Color_.green_A);
        Id__Color_1(ref I, ref Color_.green_B);
        Order(ref I, ref Color_.green_Light);
        Id__Color_3(ref I, ref Color_.greenblue);
        Id__Color_1(ref I, ref Color_.blue_A);
        Id__Color_1(ref I, ref Color_.blue_B);
        Order(ref I, ref Color_.blue_Light);
        Id__Color_2(ref I, ref Color_.purple_A);
        Id__Color_2(ref I, ref Color_.purple_B);
        Id__Color_2(ref I, ref Color_.pink_A);
        Id__Color_2(ref I, ref Color_.pink_B);
        Id__Color_3(ref I, ref Color_.brown_A);
        Id__Color_3(ref I, ref Color_.brown_B);
        Order(ref I, ref Color_.black);
        Order(ref I, ref Color_.grey._70);
        Order(ref I, ref Color_.grey._50);
        Order(ref I, ref Color_.grey._30);
        Order(ref I, ref Color_.white);
    }

    /// <summary>
    /// Three ids, from _4 down to _2.
    /// </summary>
    void    Id__Color_1(ref int I, ref _Dressing._Id.Foot.Color_1 Color_1) {
        Order(ref I, ref Color_1._4);
        Order(ref I, ref Color_1._3);
        Order(ref I, ref Color_1._2);
    }

    /// <summary>
    /// Three ids, from _3 down to _1.
    /// </summary>
    void    Id__Color_2(ref int I, ref _Dressing._Id.Foot.Color_2 Color_2) {
        Order(ref I, ref Color_2._3);
        Order(ref I, ref Color_2._2);
        Order(ref I, ref Color_2._1);
    }

    /// <summary>
    /// Four ids, from _4 down to _1.
    /// </summary>
    void    Id__Color_3(ref int I, ref _Dressing._Id.Foot.Color_3 Color_3) {
        Order(ref I, ref Color_3._4);
        Order(ref I, ref Color_3._3);
        Order(ref I, ref Color_3._2);
        Order(ref I, ref Color_3._1);
    }

    #endregion
    #region Column.

    /// <summary>
    /// Holds the CSV column index for each field that Progress_ reads. The names array has 2
    /// entries and slot.colors has 5.
    /// </summary>
    class   _Column {
        public int[]    names   = new int[2];
        public Expand   expand  = new Expand();
        public int      price;
        public int      data_Name;
        public int      sprite;
        public Color_   color_  = new Color_();
        public Slot     slot    = new Slot();
        public class Expand {
            public int  enable;
            public int  contain;
            public int  icon;
        }
        public class Color_ {
            public int  enable;
            public int  standard;
            public int  motion;
        }
        public class Slot {
            public int  sprite_Name;
            public int  depth;
            public int[]    colors  = new int[5];
        }
    }

    /// <summary>
    /// Numbers columns from the same -1 start as Id_. Orders is given whole arrays, so moving any
    /// call shifts every later column and makes Progress_ read the wrong cell.
    /// </summary>
    void    Column_() { int i = -1;
        Orders(ref i, ref _column.names);
        Order(ref i, ref _column.expand.enable);
        Order(ref i, ref _column.expand.contain);
        Order(ref i, ref _column.expand.icon);
        Order(ref i, ref _column.price);
        Order(ref i, ref _column.data_Name);
        Order(ref i, ref _column.sprite);
        Order(ref i, ref _column.color_.enable);
        Order(ref i, ref _column.color_.standard);
        Order(ref i, ref _column.color_.motion);
        Order(ref i, ref _column.slot.sprite_Name);
        Order(ref i, ref _column.slot.depth);
        Orders(ref i, ref _column.slot.colors);
    }

    #endregion



    #region Progress.

    /// <summary>
    /// Starts at db.progress and handles up to per_Frame rows per call, e.g. progress 100 and
    /// per_Frame 20 cover rows 100 to 119. It stops early when Progress__Check_Length returns true,
    /// and it leaves db.progress unchanged itself.
    /// </summary>
    public void Progress() {
        int i   = db.progress;
        int n   = i + db._progress.per_Frame;
        for(int I = i; I < n; I++) {
            Progress_(I);
            if(db.Progress__Check_Length()) { break; }
        }
    }

    #endregion
    #region Progress_.

    /// <summary>
    /// Builds one row: the expand checks run first, then name, price, sprite, colors and slot are
    /// copied into _commons and foots at the same Id.
    /// </summary>
    void    Progress_(int Id) {
        // Outside the main menu state, a row that is enabled or not contained runs the end check
        // and then the start check; any other row gets only the icon check. In the main menu
        // state, every row goes through the start check.
        if(_progress.main_Menu == false) {
            if(db.Term_True(db.db[Id][_column.expand.enable])
                || (db.Term_True(db.db[Id][_column.expand.contain]) == false)) {
                Progress__Check__Expand__End(Id); Progress__Check__Expand__Start(Id);
            } else {    Progress__Check__Expand__Icon(Id); }
        } else {    Progress__Check__Expand__Start(Id); }

        // Runs for every row after the branch above, using the expand_Id the start check may have
        // changed.
        db.Expand__Check__Last(ref _progress.main_Menu, Id, _Dressing._type.foot, _progress.expand_Id);

        Set(ref _Dressing._commons[_Dressing._type.foot][Id].data_Name, db.db[Id][_column.data_Name]);
        db.Price_Set(db.db[Id][_column.price], ref _Dressing._commons[_Dressing._type.foot][Id].price);

        // Only these three exact strings pick a sprite id; for any other text no Set call is made.
        if(db.db[Id][_column.sprite] == "Shoes") {
            Set(ref _Dressing.foots[Id].sprite, _Image.foot_Sprite.id.shoes);
        } else if(db.db[Id][_column.sprite] == "Boots") {
            Set(ref _Dressing.foots[Id].sprite, _Image.foot_Sprite.id.boots);
        } else if(db.db[Id][_column.sprite] == "Large") {
            Set(ref _Dressing.foots[Id].sprite, _Image.foot_Sprite.id.large);
        }

        // Standard and motion colors are read only when the row enables color; otherwise their
        // cells are ignored.
        db.Bool_Set(ref _Dressing.foots[Id].color_.enable, db.db[Id][_column.color_.enable]);
        if(_Dressing.foots[Id].color_.enable) {
            db.Color_Set(ref _Dressing.foots[Id].color_.standard, db.db[Id][_column.color_.standard]);
            db.Color_Set(ref _Dressing.foots[Id].color_.motion, db.db[Id][_column.color_.motion]);
        }

        Set(ref _Dressing.foots[Id].slot.sprite_Name, db.db[Id][_column.slot.sprite_Name]);
        // A depth cell that is not an integer makes TryParse store 0.
        int.TryParse(db.db[Id][_column.slot.depth], out _Dressing.foots[Id].slot.depth);

        // The length follows depth_Max, not the row's own depth. Each entry starts white, so white
        // remains whenever Color_Set leaves the entry unchanged.
        _Dressing.foots[Id].slot.colors
            = new Color[_Dressing._foot.slot.depth_Max];
        for(int i = 0; i < _Dressing.foots[Id].slot.colors.Length; i++) {
            _Dressing.foots[Id].slot.colors[i]  = Color.white;

            db.Color_Set(ref _Dressing.foots[Id].slot.colors[i], db.db[Id][_column.slot.colors[i]]);
        }
    }

    void    Progress__Check__Expand__Start(int Id) {
        // Changes to the state return through the ref fields of _progress, which the next row then
        // reads.
        db.Expand__Check__Start(_Dressing._type.foot, Id, _column.expand.enable, ref _progress.main_Menu, ref _progress.expand_Id, 0);
    }

    void    Progress__Check__Expand__End(int Id) {
        db.Expand__Check__End(ref _progress.main_Menu, Id, _Dressing._type.foot, _progress.expand_Id);
    }

    void    Progress__Check__Expand__Icon(int Id) {
        db.Expand__Check__Icon(_Dressing._type.foot, _progress.expand_Id, Id, _column.expand.contain, _column.expand.icon);
    }

    #endregion
}
