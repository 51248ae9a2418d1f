/*
 * Loads the body-clothing table and turns each row into a _Dressing.bodys entry, a few rows per
 * call. Init gives every body dressing a running id and records where the common, male and female
 * slot ranges start and end. It then numbers the table's columns, reads the file into db.db,
 * allocates one entry per id and starts db's progress count. Progress is called repeatedly after
 * that, and each row goes through Progress_. Progress_ keeps the expand-menu grouping in the
 * shared _progress state and fills sprite ids, enable flags and colours from the row's cells. The
 * ids from Id_ and the column numbers from Column_ must match the file's row order and column
 * order, because every cell is read as db.db[Id][column].
 */
using UnityEngine;

public class Init__Db__Dressing__Body : MyBehaviour {
    /// <summary>
    /// Shared loader. It holds the parsed table db.db, indexed by row and then by column, along
    /// with the paths and headlines that Read uses and the progress counter that Progress walks.
    /// Nothing in this class assigns it, and both Init and Progress dereference it.
    /// </summary>
    public Init__Database db;
    /// <summary>
    /// Used only in Init, for the call that runs ahead of building the per-id arrays for the body
    /// type.
    /// </summary>
    public Init__Db__Dressing dressing;

    /// <summary>
    /// Column numbers for every field of a row, filled by Column_. Progress_ reads each cell as
    /// db.db[Id][index], so these numbers have to match the layout of the body file's columns.
    /// </summary>
    _Column _column = new _Column ();
    /// <summary>
    /// Indexes into the per-depth column arrays of each arm, set by Arm_Depth. They are kept apart
    /// from _Image._depth, which indexes the data arrays instead. Progress__Arm pairs one with the
    /// other.
    /// </summary>
    _Arm_Depth _arm_Depth = new _Arm_Depth ();
    /// <summary>
    /// State carried from row to row and across Progress calls: the slot-type counter, the
    /// main_Menu flag and the id of the open expand group. Rows must reach Progress_ one at a time
    /// and in sequence for this state to stay meaningful.
    /// </summary>
    Init__Db__Dressing._Progress _progress = new Init__Db__Dressing._Progress ();

        /// <summary>
        /// Must run once before the first Progress call. The order inside matters: Id_ stores the
        /// body total before it is used as an array length and row count, and Column_ builds the
        /// column map that every cell read in Progress_ depends on.
        /// </summary>
        public void Init () {
            // After this call, _Dressing._id.numbers for body holds the total that the arrays
            // below are sized from. The slot_Types start and end values for common, male and
            // female are also set by then.
            Id_ ();
            // Numbers the front and back column slots so that Progress__Arm can pick the matching
            // arm column sets.
            Arm_Depth ();
            // Besides numbering columns, Column_ allocates the per-sprite and per-depth column
            // arrays. _column.body.uppers, lowers and the arm arrays are null until it has run.
            Column_ ();
            // Reads the body file into db.db through the ref parameter, with the csv split mode
            // and the body headline. Every later read in Progress_ assumes the file's rows line up
            // with the ids handed out by Id_.
            _Database.Read (ref db.db, db._path.dressing.body, db._headline.dressing.body, _Database._split.csv);
            // Called for the body type before the per-id arrays are built. Progress_ later writes
            // data names and prices into _Dressing._commons for this type at each Id.
            dressing.Common__Container (_Dressing._type.body);
            // One entry per id. The length is the total that Id_ just stored, so any id at or past
            // that total has no entry here.
            _Dressing.bodys = new _Dressing.Types.Bodys [_Dressing._id.numbers [_Dressing._type.body]];
            // Each element is created up front because Progress_ writes straight into the nested
            // fields of _Dressing.bodys[Id]. Without this step, those writes would meet a null
            // element.
            for (int i = 0; i < _Dressing.bodys.Length; i ++) _Dressing.bodys [i] = new _Dressing.Types.Bodys ();
            // Hands the row count to db. Progress then works through it in batches, and a count of
            // zero leaves no rows to process.
            db.Progress__Start (_Dressing._id.numbers [_Dressing._type.body]);
        }

            /// <summary>
            /// Gives every body dressing field its id by passing one shared counter to Order in a
            /// fixed sequence, so an entry's id depends only on how many calls come before it. The
            /// same Id later indexes both db.db rows and _Dressing.bodys. This sequence therefore
            /// has to follow the row order of the body file. Inserting, removing or moving a line
            /// shifts every later id and every later slot range boundary.
            /// </summary>
            void Id_ () {
                // Starting value of the shared counter. Every Order and Set call below reads or
                // changes this one variable through ref.
                int order = -1;

                // First entry of the common range. The Set that follows records the counter as it
                // stands right after this call.
                Order (ref order, ref _Dressing._id.body.common.worker.cape_Overalls.orange);
                // Marks where the common range begins among the body slot types. It is taken after
                // the first entry's Order call, so it reads the counter once that entry has been
                // given its id.
                Set (ref _Dressing.slot_Types [_Dressing._type.body] [_Dressing.body_Slot_Type.common].start, order);
                Order (ref order, ref _Dressing._id.body.common.worker.cape_Overalls.red);
                Order (ref order, ref _Dressing._id.body.common.worker.cape_Overalls.blue);
                Order (ref order, ref _Dressing._id.body.common.worker.cape_Overalls.green);
                Order (ref order, ref _Dressing._id.body.common.worker.cape_Overalls.brown);
                Order (ref order, ref _Dressing._id.body.common.worker.cape_Overalls.pink);
                // Each colour variant is a separate id. A new variant added inside a group needs a
                // matching row at the same position in the body file, or every row after it maps
                // to the wrong id.
                Order (ref order, ref _Dressing._id.body.common.worker.overalls.orange);
                Order (ref order, ref _Dressing._id.body.common.worker.overalls.red);
                Order (ref order, ref _Dressing._id.body.common.worker.overalls.blue);
                Order (ref order, ref _Dressing._id.body.common.worker.overalls.green);
                Order (ref order, ref _Dressing._id.body.common.worker.overalls.brown);
                Order (ref order, ref _Dressing._id.body.common.worker.overalls.pink);
                Order (ref order, ref _Dressing._id.body.common.worker.overalls__Shirt_Long.blue_B__Red);
                Order (ref order, ref _Dressing._id.body.common.worker.overalls__Shirt_Long.blue_B__Green_B);
                Order (ref order, ref _Dressing._id.body.common.worker.overalls__Shirt_Long.white__Red);
                Order (ref order, ref _Dressing._id.body.common.worker.overalls__Shirt_Long.red__Orange_B);
                // Researcher gowns follow the worker outfits in the same counter sequence, short
                // length first and then middle length.
                Order (ref order, ref _Dressing._id.body.common.researcher.gown_Short.white__Blue_A__Blue_B);
                Order (ref order, ref _Dressing._id.body.common.researcher.gown_Short.white__Pink__Blue_B);
                Order (ref order, ref _Dressing._id.body.common.researcher.gown_Short.white__Brown_B__Brown_B);
                Order (ref order, ref _Dressing._id.body.common.researcher.gown_Middle.white__Red__Black);
                Order (ref order, ref _Dressing._id.body.common.researcher.gown_Middle.white__Green_A__Black);
                Order (ref order, ref _Dressing._id.body.common.researcher.gown_Middle.white__Blue_A__Black);
                Order (ref order, ref _Dressing._id.body.common.researcher.gown_Middle.white__Pink__Black);
                Order (ref order, ref _Dressing._id.body.common.researcher.gown_Middle.white__Brown_A__Black);
                // The police outfits are split into man and woman sub-groups, but both stay inside
                // the common range. That range is bounded only by the Set calls, not by the field
                // paths.
                Order (ref order, ref _Dressing._id.body.common.police.man.blue_B__Blue_B__Blue_B__Grey__Blue_B);
                Order (ref order, ref _Dressing._id.body.common.police.man.green_A__Green_A__Green_A__Grey__Green_B);
                Order (ref order, ref _Dressing._id.body.common.police.man.black__Grey__Grey__Grey__Black);
                Order (ref order, ref _Dressing._id.body.common.police.woman.blue_B__Blue_B__Blue_B__Grey__Blue_B);
                Order (ref order, ref _Dressing._id.body.common.police.woman.black__Grey__Grey__Grey__Black);
                Order (ref order, ref _Dressing._id.body.common.police.woman.pink_B__Pink_B__Pink_B__Grey__Pink_B);
                Order (ref order, ref _Dressing._id.body.common.fireman.red__Black__Black);
                Order (ref order, ref _Dressing._id.body.common.fireman.orange_A__Black__Red);
                Order (ref order, ref _Dressing._id.body.common.fireman.orange_B__Black__Red);
                Order (ref order, ref _Dressing._id.body.common.fireman.blue_B__Black__Red);
                Order (ref order, ref _Dressing._id.body.common.fireman.brown_B__Black__Red);
                Order (ref order, ref _Dressing._id.body.common.fireman.grey__Black__Red);
                Order (ref order, ref _Dressing._id.body.common.fireman.black__Yellow__Red);
                Order (ref order, ref _Dressing._id.body.common.fireman.pink_A__Black__Red);
                // Chef, motorcycle, western, medieval and the other themed outfits keep counting
                // in one run. Their position relative to each other fixes their ids.
                Order (ref order, ref _Dressing._id.body.common.chef.apron_Short_Shirt_Long.white__Red__Red);
                Order (ref order, ref _Dressing._id.body.common.chef.apron_Short_Shirt_Long.white__Blue__Blue);
                Order (ref order, ref _Dressing._id.body.common.motorcycle.jacket_Cover_Belt.red__Red__Black__Red);
                Order (ref order, ref _Dressing._id.body.common.motorcycle.jacket_Cover_Belt.orange_B__Orange_B__Black__Orange_B);
                Order (ref order, ref _Dressing._id.body.common.motorcycle.jacket_Cover_Belt.green_A__Green_A__Black__Green_A);
                Order (ref order, ref _Dressing._id.body.common.motorcycle.jacket_Cover_Belt.greenblue__Greenblue__Black__Greenblue);
                Order (ref order, ref _Dressing._id.body.common.motorcycle.jacket_Cover_Belt.blue_B__Blue_B__Black__Blue_B);
                Order (ref order, ref _Dressing._id.body.common.motorcycle.jacket_Cover_Belt.purple_B__Purple_B__Black__Purple_B);
                Order (ref order, ref _Dressing._id.body.common.motorcycle.jacket_Cover_Belt.pink_B__Pink_B__Black__Pink_B);
                Order (ref order, ref _Dressing._id.body.common.western.neckerchief_Coat_Cover_Shirt_Trousers.red__Brown_B__Brown_B__Blue_B);
                Order (ref order, ref _Dressing._id.body.common.medieval.cape__Shirt_Long_Cover__Belt__Buckle__Trousers.red__Blue_B__Brown_B__Orange_B__Blue_B);
                Order (ref order, ref _Dressing._id.body.common.medieval.jacket_Cover_Shirt_Belt_Buckle_Trousers.grey__Grey__Brown_B__Yellow_4__Grey);
                Order (ref order, ref _Dressing._id.body.common.chinese.farmer.waistcoat_Trousers.Black__Brown_B);
                // The three ninja variants differ only in the last field name. Each still gets its
                // own id from its own Order call.
                Order (ref order, ref _Dressing._id.body.common.japanese.ninja.blue_B);
                Order (ref order, ref _Dressing._id.body.common.japanese.ninja.red);
                Order (ref order, ref _Dressing._id.body.common.japanese.ninja.black);
                Order (ref order, ref _Dressing._id.body.common.japanese.samurai.overalls_Shirt_Long_Cover_Trousers.brown_A__Red__Red);
                Order (ref order, ref _Dressing._id.body.common.primeval.leaf);
                Order (ref order, ref _Dressing._id.body.common.primeval.hide.orange);
                Order (ref order, ref _Dressing._id.body.common.primeval.hide.brown_B);
                Order (ref order, ref _Dressing._id.body.common.primeval.hide.yellow);
                Order (ref order, ref _Dressing._id.body.common.primeval.hide.green_A);
                Order (ref order, ref _Dressing._id.body.common.primeval.hide.greenblue);
                Order (ref order, ref _Dressing._id.body.common.primeval.hide.purple_B);
                Order (ref order, ref _Dressing._id.body.common.primeval.hide.pink_A);
                Order (ref order, ref _Dressing._id.body.common.future.red);
                Order (ref order, ref _Dressing._id.body.common.future.yellow);
                Order (ref order, ref _Dressing._id.body.common.future.green_Light);
                Order (ref order, ref _Dressing._id.body.common.future.blue_Light);
                Order (ref order, ref _Dressing._id.body.common.future.pink_B);
                // Nude and skeleton entries close the common range. The Set after the skeleton
                // entry marks its end.
                Order (ref order, ref _Dressing._id.body.common.nude.standard);
                Order (ref order, ref _Dressing._id.body.common.nude.droop.standard);
                Order (ref order, ref _Dressing._id.body.common.nude.droop.close);
                Order (ref order, ref _Dressing._id.body.common.nude.slim);
                Order (ref order, ref _Dressing._id.body.common.skeleton);
                // End of the common range: the counter as it stands after the last common entry.
                Set (ref _Dressing.slot_Types [_Dressing._type.body] [_Dressing.body_Slot_Type.common].end, order);

                // First male entry. Male ids continue the same counter, so they follow on from the
                // common ids without restarting.
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.red__Red);
                // Male range start, recorded after the first male entry in the same way as the
                // common start.
                Set (ref _Dressing.slot_Types [_Dressing._type.body] [_Dressing.body_Slot_Type.male].start, order);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.red__Blue);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.orange__Orange);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.orange__Blue);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.orange__Brown_B);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.yellow__Orange);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.yellow__Blue);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.green_A__Green_A);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.green_A__Blue);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.green_B__Green_B);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.green_B__Blue);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.greenblue__Greenblue);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.greenblue__Blue);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.greenblue_Light__Blue);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.blue__Blue);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.blue__Red);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.purple__Purple);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.purple__Blue);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.purple__Red);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.brown_A__brown_A);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.brown_A__brown_B);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.brown_B__Black);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.brown_B__Blue);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.black__Brown_A);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.black__Brown_B);
                Order (ref order, ref _Dressing._id.body.male.casual.common.shirt._short.trousers.black__Blue);
                // Jacket outfits come after the short-sleeved shirt variants. Their ids depend on
                // the full count of shirt variants above them.
                Order (ref order, ref _Dressing._id.body.male.casual.common.jacket.poloneck.shirt.trousers.red__White__Blue_B);
                Order (ref order, ref _Dressing._id.body.male.casual.common.jacket.poloneck.shirt.trousers.red__Orange_B__Black);
                Order (ref order, ref _Dressing._id.body.male.casual.common.jacket.poloneck.shirt.trousers.blue_B_3__White__Blue_B_4);
                Order (ref order, ref _Dressing._id.body.male.casual.common.jacket.poloneck.shirt.trousers.blue_B_2__White__Blue_B_3);
                Order (ref order, ref _Dressing._id.body.male.casual.common.jacket.poloneck.shirt.trousers.brown_B__White__Blue_B);
                Order (ref order, ref _Dressing._id.body.male.casual.common.jacket.poloneck.shirt.trousers.brown_B__Orange_B__Blue_B);
                Order (ref order, ref _Dressing._id.body.male.casual.common.jacket.poloneck.shirt.trousers.brown_B__Orange_A__Blue_B);
                Order (ref order, ref _Dressing._id.body.male.casual.common.jacket.poloneck.shirt.trousers.black__White__Blue_B);
                Order (ref order, ref _Dressing._id.body.male.casual.common.jacket.poloneck.shirt.trousers.black__Orange_B__Blue_B);
                Order (ref order, ref _Dressing._id.body.male.casual.common.jacket.poloneck.shirt.trousers.black__Red__Blue_B);
                Order (ref order, ref _Dressing._id.body.male.casual.old.waistcoat.trousers.orange_B__Blue_B);
                Order (ref order, ref _Dressing._id.body.male.casual.old.waistcoat.trousers.orange_B__Brown_B);
                Order (ref order, ref _Dressing._id.body.male.casual.old.waistcoat.trousers.brown_B__Brown_A);
                Order (ref order, ref _Dressing._id.body.male.casual.old.waistcoat.trousers.grey__Grey);
                Order (ref order, ref _Dressing._id.body.male.casual.old.waistcoat.trousers.black__Red);
                Order (ref order, ref _Dressing._id.body.male.casual.old.waistcoat.trousers.black__Brown_B);
                Order (ref order, ref _Dressing._id.body.male.casual.old.waistcoat.shirt._long.trousers.orange_B__Orange_A__Blue_B);
                Order (ref order, ref _Dressing._id.body.male.casual.old.waistcoat.shirt._long.trousers.grey__Black__Brown_B);
                Order (ref order, ref _Dressing._id.body.male.casual.children.waistcoat.shorts.orange_B__Orange_A);
                Order (ref order, ref _Dressing._id.body.male.casual.children.waistcoat.shorts.red__Red);
                Order (ref order, ref _Dressing._id.body.male.casual.children.waistcoat.shorts.green_B__Green_B);
                Order (ref order, ref _Dressing._id.body.male.casual.children.waistcoat.shorts.blue__Blue);
                Order (ref order, ref _Dressing._id.body.male.casual.children.waistcoat.shorts.purple_B__Purple_B);
                Order (ref order, ref _Dressing._id.body.male.casual.children.waistcoat.shorts.pink__Pink);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.cover.collar.waistcoat.shirt.trousers.White__Blue_A__Grey__Blue_B__Blue_B);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.cover.collar.waistcoat.shirt.trousers.White__Red__Grey__Red__Red);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.cover.collar.waistcoat.shirt.trousers.White__Pink__Grey__Pink__Pink);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.pocket.shirt.shorts.white__Red__White__Black);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.pocket.shirt.shorts.yellow__Orange_A__Yellow__Black);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.pocket.shirt.shorts.yellow__Orange_B__Yellow__Black);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.pocket.shirt.shorts.white__Green_A__White__Black);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.pocket.shirt.shorts.yellow__Green_B__Yellow__Black);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.pocket.shirt.shorts.white__Blue_B__White__Black);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.pocket.shirt.shorts.white__Purple_B__White__Black);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.pocket.shirt.shorts.white__Pink_A__White__Black);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.pocket.shirt.shorts.white__Brown_B__White__Black);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.pocket.shirt.shorts.red__Black__Red__Black);
                Order (ref order, ref _Dressing._id.body.male.sport.jacket.poloneck.pocket.shirt.shorts.red__White__Red__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.standard.shirt.trousers.white__Red__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.standard.shirt.trousers.white__Blue_A__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.standard.shirt.trousers.white__Purple__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.standard.shirt.trousers.blue_A__Red__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.standard.shirt.trousers.greenblue__Red__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.standard.shirt.trousers.purple_B__Red__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.standard.shirt.trousers.black__Red__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.standard.close.shirt.trousers.black__White__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.standard.close.shirt.trousers.purple_B_3__White__Purple_B_3);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.standard.collar.waistcoat.trousers.black__Green_B__Green_B__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.standard.collar.waistcoat.trousers.black__Blue_B__Blue_B__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.standard.collar.waistcoat.trousers.black__Purple_B__Purple_B__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.poloneck.shirt.trousers.black__White__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.poloneck.shirt.trousers.black__Red__Black);
                Order (ref order, ref _Dressing._id.body.male.business.jacket.poloneck.shirt.trousers.black__Black__Black);
                Order (ref order, ref _Dressing._id.body.male.business.shirt.poloneck.tie_Lower.trousers.black__Red__Black);
                Order (ref order, ref _Dressing._id.body.male.business.shirt.poloneck.tie_Lower.trousers.black__Orange_B__Black);
                Order (ref order, ref _Dressing._id.body.male.business.shirt.poloneck.tie_Lower.trousers.black__Yellow__Black);
                Order (ref order, ref _Dressing._id.body.male.business.shirt.poloneck.tie_Lower.trousers.black__Green_A__Black);
                Order (ref order, ref _Dressing._id.body.male.business.shirt.poloneck.tie_Lower.trousers.black__Blue_A__Black);
                Order (ref order, ref _Dressing._id.body.male.business.shirt.poloneck.tie_Lower.trousers.black__Purple__Black);
                Order (ref order, ref _Dressing._id.body.male.business.shirt.poloneck.tie_Lower.trousers.black__Pink__Black);
                Order (ref order, ref _Dressing._id.body.male.business.waistcoat.shirt_Long.trousers.white__Black__Black);
                // The swim trunk colours form one block. Changing how many there are moves every
                // Chinese and Japanese male id after them.
                Order (ref order, ref _Dressing._id.body.male.swim.trunks.red);
                Order (ref order, ref _Dressing._id.body.male.swim.trunks.orange_A);
                Order (ref order, ref _Dressing._id.body.male.swim.trunks.orange_B);
                Order (ref order, ref _Dressing._id.body.male.swim.trunks.yellow);
                Order (ref order, ref _Dressing._id.body.male.swim.trunks.green_A);
                Order (ref order, ref _Dressing._id.body.male.swim.trunks.green_B);
                Order (ref order, ref _Dressing._id.body.male.swim.trunks.greenblue);
                Order (ref order, ref _Dressing._id.body.male.swim.trunks.blue_A);
                Order (ref order, ref _Dressing._id.body.male.swim.trunks.blue_B);
                Order (ref order, ref _Dressing._id.body.male.swim.trunks.purple);
                Order (ref order, ref _Dressing._id.body.male.swim.trunks.pink);
                Order (ref order, ref _Dressing._id.body.male.swim.trunks.white);
                Order (ref order, ref _Dressing._id.body.male.swim.trunks.black);
                Order (ref order, ref _Dressing._id.body.male.chinese.shirt._long.poloneck.trousers.black__Black);
                Order (ref order, ref _Dressing._id.body.male.chinese.coat.poloneck.shirt.trousers.white__Red__Red__Black);
                Order (ref order, ref _Dressing._id.body.male.chinese.coat._long.shirt_Bikini.trousers.blue_A__White__Grey__Black);
                Order (ref order, ref _Dressing._id.body.male.chinese.scarf_Shirt_Cover_Robe.red__Black__Black);
                Order (ref order, ref _Dressing._id.body.male.japanese.coat_Cover_Belt_Shorts.red__Black);
                Order (ref order, ref _Dressing._id.body.male.japanese.coat_Cover_Belt_Shorts.blue_A__Black);
                Order (ref order, ref _Dressing._id.body.male.japanese.coat_Cover_Belt_Shorts.blue_B__Black);
                Order (ref order, ref _Dressing._id.body.male.japanese.coat_Cover_Belt_Shorts.black__Red);
                Order (ref order, ref _Dressing._id.body.male.japanese.robe_Cover_Belt_Dress_Middle.red__Black);
                Order (ref order, ref _Dressing._id.body.male.japanese.robe_Cover_Belt_Dress_Middle.blue_A__Black);
                Order (ref order, ref _Dressing._id.body.male.japanese.robe_Cover_Belt_Dress_Middle.blue_B__Black);
                Order (ref order, ref _Dressing._id.body.male.japanese.robe_Cover_Belt_Dress_Middle.black__Red);
                Order (ref order, ref _Dressing._id.body.male.japanese.robe_Cover_Belt_Dress_Middle.black__Brown_A);
                // Male range end, taken after the last robe entry.
                Set (ref _Dressing.slot_Types [_Dressing._type.body] [_Dressing.body_Slot_Type.male].end, order);

                // First female entry, continuing the counter from where the male range stopped.
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.red);
                // Female range start, recorded after the first female entry just like the other
                // two ranges.
                Set (ref _Dressing.slot_Types [_Dressing._type.body] [_Dressing.body_Slot_Type.female].start, order);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.blue_A);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.blue_B);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.green_A);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.greenblue);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.purple_B);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.pink_B);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.shirt.middle.collar.bowtie_Lower.red__White__Red__Red);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.shirt.middle.collar.bowtie_Lower.orange_A__White__Orange_A__Orange_A);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.shirt.middle.collar.bowtie_Lower.orange_B__White__Orange_B__Orange_B);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.shirt.middle.collar.bowtie_Lower.green_A__White__Green_A__Green_A);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.shirt.middle.collar.bowtie_Lower.blue_A__White__Blue_A__Blue_A);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.shirt.middle.collar.bowtie_Lower.purple_B__White__Purple_B__Purple_B);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.shirt.middle.collar.bowtie_Lower.pink_A__White__Pink_A__Pink_A);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.shirt.middle.collar.bowtie_Lower.brown_B__White__Brown_B__Brown_B);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.shirt.middle.collar.bowtie_Lower.grey__White__Grey__Grey);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._short.shirt.middle.collar.bowtie_Lower.black__White__Black__Grey);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.red__Pink);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.orange_A__Orange_B);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.orange_B__Orange_A);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.yellow__Green_A);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.green_A__Yellow);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.green_B__Green_A);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.greenblue__Blue_A);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.blue_A__Greenblue);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.blue_B__Blue_A);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.purple__Pink);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.pink__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.brown_A__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.brown_B__Orange_B);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.grey__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.thin_Rope_Side.black__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.red__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.orange_A__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.orange_B__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.yellow__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.green_A__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.green_B__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.greenblue__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.blue_A__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.blue_B__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.purple__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.pink__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.brown_A__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.brown_B__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.grey__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.belt.standard.shirt._short.black__White);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.coat.pink__Pink);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.coat.blue_B__Blue_A);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.coat.green_A__green_A);
                Order (ref order, ref _Dressing._id.body.female.casual.dress._long.coat.purple_B__purple_B);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.shorts.red__Pink);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.shorts.orange_A__Green_A);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.shorts.green_A__Green_B);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.shorts.blue_A__Blue_B);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.shorts.purple__Pink);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.shorts.pink__Pink);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.shorts.pink__Blue);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.collar.trousers.red__White__Brown_A);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.collar.trousers.orange_A__White__Brown_A);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.collar.trousers.orange_B__White__Brown_A);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.collar.trousers.green_A__White__Brown_B);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.collar.trousers.blue_A__White__Brown_A);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.collar.trousers.purple_B__White__Brown_A);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt._short.collar.trousers.pink__White__Brown_A);
                Order (ref order, ref _Dressing._id.body.female.casual.shirt_Cover__Collar__Skirt.white__Grey__White__Pink);
                Order (ref order, ref _Dressing._id.body.female.casual.skirt.jacket.standard.cover.shirt.low.pink__Pink__Black);
                Order (ref order, ref _Dressing._id.body.female.casual.skirt.jacket.standard.cover.shirt.low.blue_B__Blue_B__Black);
                Order (ref order, ref _Dressing._id.body.female.casual.jacket.shirt.trousers.purple_B__Purple_B__Black);
                Order (ref order, ref _Dressing._id.body.female.casual.jacket.poloneck.shirt.dress.tight.brown_B__Red);
                Order (ref order, ref _Dressing._id.body.female.sport.coat.poloneck.shirt.trousers.red__Red__Black__Brown_A);
                Order (ref order, ref _Dressing._id.body.female.sport.coat.poloneck.shirt.trousers.orange_B__Yellow__Black__Brown_A);
                Order (ref order, ref _Dressing._id.body.female.sport.coat.poloneck.shirt.trousers.green_A__Green_A__Black__Brown_A);
                Order (ref order, ref _Dressing._id.body.female.sport.coat.poloneck.shirt.trousers.blue_A__Blue_A__Black__Brown_A);
                Order (ref order, ref _Dressing._id.body.female.sport.coat.poloneck.shirt.trousers.pink_A__Pink_A__Black__Brown_A);
                // The evening dress colours are ordered starting with pink rather than red. The
                // file's rows have to follow this exact order.
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.pink__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.red__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.orange_A__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.orange_B__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.yellow__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.green_A__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.green_B__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.greenblue__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.blue_A__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.blue_B__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.purple_B__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.brown_A__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.brown_B__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.black__White);
                Order (ref order, ref _Dressing._id.body.female.evening_Dress.princess.full_Body.glove.white__White);
                Order (ref order, ref _Dressing._id.body.female.business.jacket.standard.shirt.trousers.black__White__Black);
                Order (ref order, ref _Dressing._id.body.female.business.jacket.standard.shirt.trousers.black__Black__Black);
                Order (ref order, ref _Dressing._id.body.female.school.coat.shirt.collar.skirt.blue_B__White__Red__Grey);
                Order (ref order, ref _Dressing._id.body.female.school.shirt._long.collar.tie_Upper.trousers.black__Red__White__Red__Black);
                Order (ref order, ref _Dressing._id.body.female.school.shirt._long.collar.tie_Upper.trousers.black__Green_B__White__Green_B__Black);
                Order (ref order, ref _Dressing._id.body.female.school.shirt._long.collar.tie_Upper.trousers.black__Blue_B__White__Blue_B__Black);
                Order (ref order, ref _Dressing._id.body.female.school.shirt._long.collar.tie_Upper.trousers.black__Purple__White__Purple__Black);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.standard.red);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.standard.orange_A);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.standard.orange_B);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.standard.yellow);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.standard.green_A);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.standard.green_B);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.standard.greenblue);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.standard.blue_A);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.standard.blue_B);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.standard.purple);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.standard.pink);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.standard.white);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.standard.black);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.lower.red);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.lower.orange_A);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.lower.orange_B);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.lower.yellow);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.lower.green_A);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.lower.green_B);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.lower.greenblue);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.lower.blue_A);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.lower.blue_B);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.lower.purple);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.lower.pink);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.lower.white);
                Order (ref order, ref _Dressing._id.body.female.swim.suit.lower.black);
                Order (ref order, ref _Dressing._id.body.female.swim.bikini.red);
                Order (ref order, ref _Dressing._id.body.female.swim.bikini.orange_A);
                Order (ref order, ref _Dressing._id.body.female.swim.bikini.orange_B);
                Order (ref order, ref _Dressing._id.body.female.swim.bikini.yellow);
                Order (ref order, ref _Dressing._id.body.female.swim.bikini.green_A);
                Order (ref order, ref _Dressing._id.body.female.swim.bikini.green_B);
                Order (ref order, ref _Dressing._id.body.female.swim.bikini.greenblue);
                Order (ref order, ref _Dressing._id.body.female.swim.bikini.blue_A);
                Order (ref order, ref _Dressing._id.body.female.swim.bikini.blue_B);
                Order (ref order, ref _Dressing._id.body.female.swim.bikini.purple);
                Order (ref order, ref _Dressing._id.body.female.swim.bikini.pink);
                Order (ref order, ref _Dressing._id.body.female.swim.bikini.white);
                Order (ref order, ref _Dressing._id.body.female.swim.bikini.black);
                // Kimono ids are nested two colour levels deep in the field path. Even so, each
                // one takes a single Order call and one position in the sequence like any other
                // entry.
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.pink_A.pink_B);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.red.orange_B);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.red.pink_A);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.orange_A.orange_B);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.orange_B.red);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.orange_B.purple_B);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.green_A.red);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.green_A.orange_A);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.green_A.yellow);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.green_A.pink_A);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.greenblue.red);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.greenblue.orange_B);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.greenblue.yellow);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.greenblue.blue_A);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.greenblue.blue_B);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.greenblue.pink_A);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.blue_A.red);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.blue_A.orange_B);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.blue_A.yellow);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.blue_A.blue_A);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.blue_A.blue_B);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.blue_A.purple_B);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.blue_A.pink_A);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.purple_B.purple_B);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.purple_B.pink_A);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.white.red);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.white.orange_A);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.white.orange_B);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.white.green_A);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.white.blue_A);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.white.blue_B);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.white.purple_B);
                Order (ref order, ref _Dressing._id.body.female.japanese.robe_Kimono_Belt_Bowknot_Long.white.pink_A);
                // Female range end. It is also the last dressing id handed out.
                Set (ref _Dressing.slot_Types [_Dressing._type.body] [_Dressing.body_Slot_Type.female].end, order);

                // Stores the counter once more, this time into the body total. Init sizes
                // _Dressing.bodys from this value and passes it to db.Progress__Start, so it must
                // stay the final Order call here. Any dressing ordered after it would get an id
                // outside the arrays.
                Order (ref order, ref _Dressing._id.numbers [_Dressing._type.body]);
            }

            /// <summary>
            /// Numbers the two arm column slots with a counter of its own. Column_ creates one
            /// column set per _Image._depth slot, and Progress__Arm reads the sets at these two
            /// indexes.
            /// </summary>
            void Arm_Depth () {
                int order = -1;

                // Front is numbered first and back second. Progress__Arm pairs these with
                // _Image._depth.front and _Image._depth.back.
                Order (ref order, ref _arm_Depth.front);
                Order (ref order, ref _arm_Depth.back);
            }

            /// <summary>
            /// Numbers every column of a row in the order the body file lays them out, again
            /// through one shared counter. It also allocates the nested column arrays, whose sizes
            /// come from _Dressing._body and _Image._depth. Changing the order or the count of
            /// these calls moves every later column index, so the sequence has to stay in step with
            /// the file's header.
            /// </summary>
            void Column_ () {
                // Column counter. It is separate from the id counter in Id_, so column numbers and
                // dressing ids are independent.
                int order = -1;

                // Orders takes a whole array. The five type columns and then the five colour
                // columns are numbered as blocks, so the columns after them land at the right
                // index.
                Orders (ref order, ref _column.name.types);
                Orders (ref order, ref _column.name._colors);
                // Cell read through db.Term_True in Progress_. A true value marks the first row of
                // a new slot type.
                Order (ref order, ref _column.slot_Type);
                // The enable, contain and icon cells together decide how rows group into expand
                // menus in Progress_ and in the db.Expand__Check helpers.
                Order (ref order, ref _column.expand.enable);
                Order (ref order, ref _column.expand.contain);
                Order (ref order, ref _column.expand.icon);
                // Price and data name end up in _Dressing._commons. The neck colour pair comes
                // after them.
                Order (ref order, ref _column.price);
                Order (ref order, ref _column.data_Name);
                // Enable and value columns for the neck colour. Progress_ hands both to
                // db.Enable_Color_Set, and the result also picks the neck sprite.
                Order (ref order, ref _column.neck.color_.enable);
                Order (ref order, ref _column.neck.color_.value);
                // Idle pose name. Progress_ matches it against fixed strings such as Standard or
                // Kimono.
                Order (ref order, ref _column.body.idle);

                // One column set per upper sprite slot. The data array in Progress_ is sized from
                // the same constant and its loop indexes these sets by the same i, so the two
                // sizes must stay equal.
                _column.body.uppers = new _Body [_Dressing._body.sprite.number.upper];
                // Elements are created before the numbering loop because Order writes into each
                // element's fields. The index is incremented inside the subscript, so i runs from
                // 0 to Length minus 1.
                for (int i = 0; i < _column.body.uppers.Length;) _column.body.uppers [i ++] = new _Body ();
                // Each slot takes three adjacent columns: the sprite name, then the colour enable,
                // then the colour value. With two slots, for example, that is six columns, and
                // slot 0's three come before slot 1's.
                for (int i = 0; i < _column.body.uppers.Length; i ++) {
                    Order (ref order, ref _column.body.uppers [i].sprite);
                    Order (ref order, ref _column.body.uppers [i].color_.enable);
                    Order (ref order, ref _column.body.uppers [i].color_.value);
                }

                // Same layout as the upper slots, sized from the lower sprite count, and it must
                // match the data array that Progress_ builds for lowers.
                _column.body.lowers = new _Body [_Dressing._body.sprite.number.lower];
                // Filled before numbering, for the same reason as the upper sets.
                for (int i = 0; i < _column.body.lowers.Length;) _column.body.lowers [i ++] = new _Body ();
                // Lower slots follow all upper slots, three columns each, in slot order.
                for (int i = 0; i < _column.body.lowers.Length; i ++) {
                    Order (ref order, ref _column.body.lowers [i].sprite);
                    Order (ref order, ref _column.body.lowers [i].color_.enable);
                    Order (ref order, ref _column.body.lowers [i].color_.value);
                }

                // The back has a single slot, so it is one column set rather than an array: sprite
                // name, then its colour pair.
                Order (ref order, ref _column.body.back.sprite);
                Order (ref order, ref _column.body.back.color_.enable);
                Order (ref order, ref _column.body.back.color_.value);

                // Four column arrays, one element per image depth slot, all the same length. The
                // fill loop below relies on that by walking all four arrays with the length of the
                // right uppers.
                _column.arm_Right.uppers = new _Arm_ [_Image._depth.number];
                _column.arm_Right.lowers = new _Arm_ [_Image._depth.number];
                _column.arm_Left.uppers = new _Arm_ [_Image._depth.number];
                _column.arm_Left.lowers = new _Arm_ [_Image._depth.number];
                // i is advanced only in the last assignment, so all four arrays receive element i
                // before the loop moves on.
                for (int i = 0; i < _column.arm_Right.uppers.Length;) {
                    _column.arm_Right.uppers [i] = new _Arm_ ();
                    _column.arm_Right.lowers [i] = new _Arm_ ();
                    _column.arm_Left.uppers [i] = new _Arm_ ();
                    _column.arm_Left.lowers [i ++] = new _Arm_ ();
                }
                // The right side's columns come in this order: every upper depth set, every lower
                // depth set, the sleeve, then the right hand. With two depth slots, the right side
                // spans 6 + 6 + 3 + 5 = 20 columns before the left arm starts.
                for (int i = 0; i < _column.arm_Right.uppers.Length; i ++) {
                    Order (ref order, ref _column.arm_Right.uppers [i].enable);
                    Order (ref order, ref _column.arm_Right.uppers [i].color_.enable);
                    Order (ref order, ref _column.arm_Right.uppers [i].color_.value);
                }
                // The lower depth sets follow all upper depth sets, three columns each.
                for (int i = 0; i < _column.arm_Right.lowers.Length; i ++) {
                    Order (ref order, ref _column.arm_Right.lowers [i].enable);
                    Order (ref order, ref _column.arm_Right.lowers [i].color_.enable);
                    Order (ref order, ref _column.arm_Right.lowers [i].color_.value);
                }
                // The sleeve uses the same three-column shape as an arm depth set: enable, colour
                // enable, colour value.
                Order (ref order, ref _column.arm_Right.sleeve.enable);
                Order (ref order, ref _column.arm_Right.sleeve.color_.enable);
                Order (ref order, ref _column.arm_Right.sleeve.color_.value);
                // Right hand: a sprite name followed by a skin colour pair and a clothe colour
                // pair, five columns in all.
                Order (ref order, ref _column.hand_Right.sprite);
                Order (ref order, ref _column.hand_Right.skin.color_.enable);
                Order (ref order, ref _column.hand_Right.skin.color_.value);
                Order (ref order, ref _column.hand_Right.clothe.color_.enable);
                Order (ref order, ref _column.hand_Right.clothe.color_.value);
                // The left side repeats the right side's layout column for column, starting right
                // after the right hand's last column.
                for (int i = 0; i < _column.arm_Left.uppers.Length; i ++) {
                    Order (ref order, ref _column.arm_Left.uppers [i].enable);
                    Order (ref order, ref _column.arm_Left.uppers [i].color_.enable);
                    Order (ref order, ref _column.arm_Left.uppers [i].color_.value);
                }
                for (int i = 0; i < _column.arm_Left.lowers.Length; i ++) {
                    Order (ref order, ref _column.arm_Left.lowers [i].enable);
                    Order (ref order, ref _column.arm_Left.lowers [i].color_.enable);
                    Order (ref order, ref _column.arm_Left.lowers [i].color_.value);
                }
                Order (ref order, ref _column.arm_Left.sleeve.enable);
                Order (ref order, ref _column.arm_Left.sleeve.color_.enable);
                Order (ref order, ref _column.arm_Left.sleeve.color_.value);
                // Left hand, with the same five-column shape as the right hand.
                Order (ref order, ref _column.hand_Left.sprite);
                Order (ref order, ref _column.hand_Left.skin.color_.enable);
                Order (ref order, ref _column.hand_Left.skin.color_.value);
                Order (ref order, ref _column.hand_Left.clothe.color_.enable);
                Order (ref order, ref _column.hand_Left.clothe.color_.value);

                // Leg sprite name, then four colour pairs in right-upper, right-lower, left-upper,
                // left-lower order.
                Order (ref order, ref _column.leg.sprite);
                Order (ref order, ref _column.leg.right.upper.color_.enable);
                Order (ref order, ref _column.leg.right.upper.color_.value);
                Order (ref order, ref _column.leg.right.lower.color_.enable);
                Order (ref order, ref _column.leg.right.lower.color_.value);
                Order (ref order, ref _column.leg.left.upper.color_.enable);
                Order (ref order, ref _column.leg.left.upper.color_.value);
                Order (ref order, ref _column.leg.left.lower.color_.enable);
                Order (ref order, ref _column.leg.left.lower.color_.value);
                // The foot flag is the last column of a row.
                Order (ref order, ref _column.foot);
            }

        /// <summary>
        /// Processes one batch of rows starting at db.progress, at most per_Frame of them.
        /// db.Progress__Check_Length is asked after each row, and a true result ends the batch
        /// early. With db.progress at 40 and per_Frame at 10, for example, rows 40 through 49 are
        /// tried. This method does not change db.progress itself.
        /// </summary>
        public void Progress () {
            // Read once, so the batch bounds stay fixed while the rows are processed.
            int id = db.progress;
            // end is computed once in the initializer from the starting row plus the batch size.
            for (int end = id + db._progress.per_Frame, i = id; i < end; i ++) {
                Progress_ (i);
                // Checked after the row rather than before, so the first row of a batch is
                // processed before any length check.
                if (db.Progress__Check_Length ()) return;
            }
        }

            /// <summary>
            /// Turns table row Id into the body dressing with the same id. It first updates the
            /// slot-type and expand-menu state, then fills data name, price, neck, idle pose, body
            /// sprites, arms, hands and legs. Rows have to arrive one at a time in the order
            /// Progress feeds them, because _progress carries the open slot type and expand group
            /// from one row to the next.
            /// </summary>
            void Progress_ (int Id) {
                // A row flagged as a new slot type closes any open expand group before the
                // slot-type counter moves on, so a group never spans two slot types.
                if (db.Term_True (db.db [Id] [_column.slot_Type])) {
                    Progress__Check__Expand__End (Id);
                    // Counts slot-type boundaries. Expand__Check__Start receives this count for
                    // rows that open a new entry.
                    _progress.slot_Type ++;
                }

                // There are three cases. While main_Menu is set, the row starts a new entry.
                // Otherwise, a row flagged as an expand head, or one not marked as contained, ends
                // the open group and starts a new one. Any other row belongs to the open group and
                // only adds its icon.
                if (_progress.main_Menu) Progress__Check__Expand__Start (Id);
                else if (db.Term_True (db.db [Id] [_column.expand.enable]) || !db.Term_True (db.db [Id] [_column.expand.contain])) {
                    // End comes before start so the previous group is closed with its own expand
                    // id, before the start helper, which takes expand_Id by ref, can change it.
                    Progress__Check__Expand__End (Id);
                    // Opens the group that this row heads.
                    Progress__Check__Expand__Start (Id);
                }
                else Progress__Check__Expand__Icon (Id);
                // Runs for every row, after the grouping decision, using the possibly updated
                // main_Menu and expand_Id. It takes main_Menu by ref.
                db.Expand__Check__Last (ref _progress.main_Menu, Id, _Dressing._type.body, _progress.expand_Id);

                // The data name is the raw cell text, stored in the common entry for this id.
                Set (ref _Dressing._commons [_Dressing._type.body] [Id].data_Name, db.db [Id] [_column.data_Name]);
                // Price parsing is left to db.Price_Set, which writes into the common entry for
                // this id.
                db.Price_Set (db.db [Id] [_column.price], ref _Dressing._commons [_Dressing._type.body] [Id].price);
                // Neck enable flag and colour come from the neck colour pair of columns.
                db.Enable_Color_Set (ref _Dressing.bodys [Id].neck.is_Color, ref _Dressing.bodys [Id].neck._color, Id, _column.neck.color_.enable, _column.neck.color_.value);
                // An uncoloured neck uses the skin sprite and a coloured one uses the white
                // sprite, so the colour read just above decides which sprite is shown.
                if (!_Dressing.bodys [Id].neck.is_Color) Set (ref _Dressing.bodys [Id].neck.sprite, _Image.neck_Sprite.id.skin);
                else Set (ref _Dressing.bodys [Id].neck.sprite, _Image.neck_Sprite.id.white);

                // Each test sets idle and returns true on a match, which ends the chain, so the if
                // bodies are empty on purpose of structure. A cell that matches none of these
                // names leaves idle at whatever value the new entry started with.
                if (Term__Progress__Body__Idle (Id, "Standard", _Dressing._body.idle.standard));
                else if (Term__Progress__Body__Idle (Id, "Droop_Standard", _Dressing._body.idle.droop.standard));
                else if (Term__Progress__Body__Idle (Id, "Droop_Close", _Dressing._body.idle.droop.close));
                else if (Term__Progress__Body__Idle (Id, "Pocket", _Dressing._body.idle.pocket));
                else if (Term__Progress__Body__Idle (Id, "Slim", _Dressing._body.idle.slim));
                else if (Term__Progress__Body__Idle (Id, "Kimono", _Dressing._body.idle.kimono));

                // Rebuilt for each row. The length matches _column.body.uppers, which the loop
                // also indexes with i.
                _Dressing.bodys [Id].body.uppers = new _Dressing._Bodys [_Dressing._body.sprite.number.upper];
                for (int i = 0; i < _Dressing.bodys [Id].body.uppers.Length; i ++) {
                    _Dressing.bodys [Id].body.uppers [i] = new _Dressing._Bodys ();
                    // The sprite cell decides whether this slot is used. The name match and colour
                    // read below run only for enabled slots, so a disabled slot keeps its default
                    // sprite and colour fields.
                    db.Enable_Set (ref _Dressing.bodys [Id].body.uppers [i].enable, db.db [Id] [_column.body.uppers [i].sprite]);
                    if (_Dressing.bodys [Id].body.uppers [i].enable) {
                        // The comparison is exact and case-sensitive through string ==. A name
                        // outside this list leaves the sprite unchanged while the slot stays
                        // enabled.
                        if (Term__Progress__Body__Upper (Id, i, "Clavicle", _Image.body_Upper_Sprite.id.clavicle));
                        else if (Term__Progress__Body__Upper (Id, i, "Clavicle_Dark", _Image.body_Upper_Sprite.id.clavicle_Dark));
                        else if (Term__Progress__Body__Upper (Id, i, "Full", _Image.body_Upper_Sprite.id.full));
                        else if (Term__Progress__Body__Upper (Id, i, "Waistcoat", _Image.body_Upper_Sprite.id.waistcoat));
                        else if (Term__Progress__Body__Upper (Id, i, "Lower", _Image.body_Upper_Sprite.id.lower));
                        else if (Term__Progress__Body__Upper (Id, i, "Coat", _Image.body_Upper_Sprite.id.coat));
                        else if (Term__Progress__Body__Upper (Id, i, "Collar", _Image.body_Upper_Sprite.id.collar));
                        else if (Term__Progress__Body__Upper (Id, i, "Tie_Upper", _Image.body_Upper_Sprite.id.tie.upper));
                        else if (Term__Progress__Body__Upper (Id, i, "Tie_Lower", _Image.body_Upper_Sprite.id.tie.lower));
                        else if (Term__Progress__Body__Upper (Id, i, "Bowtie_Lower", _Image.body_Upper_Sprite.id.bowtie.lower));
                        else if (Term__Progress__Body__Upper (Id, i, "Poloneck", _Image.body_Upper_Sprite.id.poloneck));
                        else if (Term__Progress__Body__Upper (Id, i, "Robe", _Image.body_Upper_Sprite.id.robe));
                        else if (Term__Progress__Body__Upper (Id, i, "Bikini", _Image.body_Upper_Sprite.id.bikini));
                        else if (Term__Progress__Body__Upper (Id, i, "Belt_Standard", _Image.body_Upper_Sprite.id.belt.standard));
                        else if (Term__Progress__Body__Upper (Id, i, "Belt_Buckle", _Image.body_Upper_Sprite.id.belt.buckle));
                        else if (Term__Progress__Body__Upper (Id, i, "Belt_Thin", _Image.body_Upper_Sprite.id.belt.thin));
                        else if (Term__Progress__Body__Upper (Id, i, "Belt_Rope_Side", _Image.body_Upper_Sprite.id.belt.rope_Side));
                        else if (Term__Progress__Body__Upper (Id, i, "Kimono_Belt", _Image.body_Upper_Sprite.id.kimono.belt));
                        else if (Term__Progress__Body__Upper (Id, i, "Kimono_Bowknot", _Image.body_Upper_Sprite.id.kimono.bowknot));
                        else if (Term__Progress__Body__Upper (Id, i, "Scarf", _Image.body_Upper_Sprite.id.scarf));
                        else if (Term__Progress__Body__Upper (Id, i, "Neckerchief", _Image.body_Upper_Sprite.id.neckerchief));
                        else if (Term__Progress__Body__Upper (Id, i, "Cape", _Image.body_Upper_Sprite.id.cape));
                        else if (Term__Progress__Body__Upper (Id, i, "Oxygen_Tank", _Image.body_Upper_Sprite.id.oxygen_Tank));
                        else if (Term__Progress__Body__Upper (Id, i, "Hide_Standard", _Image.body_Upper_Sprite.id.hide.standard));
                        else if (Term__Progress__Body__Upper (Id, i, "Hide_Speckle", _Image.body_Upper_Sprite.id.hide.speckle));
                        else if (Term__Progress__Body__Upper (Id, i, "Skeleton", _Image.body_Upper_Sprite.id.skeleton));
                        // The slot's colour comes from its own pair of columns, picked by the same
                        // i.
                        db.Enable_Color_Set (ref _Dressing.bodys [Id].body.uppers [i].color_.enable, ref _Dressing.bodys [Id].body.uppers [i].color_.value, Id, _column.body.uppers [i].color_.enable, _column.body.uppers [i].color_.value);
                    }
                }

                // Lower slots follow the same pattern as the uppers, sized from the lower sprite
                // count.
                _Dressing.bodys [Id].body.lowers = new _Dressing._Bodys [_Dressing._body.sprite.number.lower];
                for (int i = 0; i < _Dressing.bodys [Id].body.lowers.Length; i ++) {
                    _Dressing.bodys [Id].body.lowers [i] = new _Dressing._Bodys ();
                    // Enable is taken from the lower slot's sprite cell, and a disabled slot skips
                    // the name match and colour read.
                    db.Enable_Set (ref _Dressing.bodys [Id].body.lowers [i].enable, db.db [Id] [_column.body.lowers [i].sprite]);
                    if (_Dressing.bodys [Id].body.lowers [i].enable) {
                        // Same first-match chain as the uppers, over the lower sprite names. An
                        // unknown name leaves the sprite unchanged.
                        if (Term__Progress__Body__Lower (Id, i, "Standard", _Image.body_Lower_Sprite.id.standard));
                        else if (Term__Progress__Body__Lower (Id, i, "Skirt", _Image.body_Lower_Sprite.id.skirt));
                        else if (Term__Progress__Body__Lower (Id, i, "Dress_Short", _Image.body_Lower_Sprite.id.dress._short));
                        else if (Term__Progress__Body__Lower (Id, i, "Dress_Middle", _Image.body_Lower_Sprite.id.dress.middle));
                        else if (Term__Progress__Body__Lower (Id, i, "Dress_Long", _Image.body_Lower_Sprite.id.dress._long));
                        else if (Term__Progress__Body__Lower (Id, i, "Dress_Princess", _Image.body_Lower_Sprite.id.dress.princess));
                        else if (Term__Progress__Body__Lower (Id, i, "Robe_Long", _Image.body_Lower_Sprite.id.robe._long));
                        else if (Term__Progress__Body__Lower (Id, i, "Coat", _Image.body_Lower_Sprite.id.coat));
                        else if (Term__Progress__Body__Lower (Id, i, "Gown_Short", _Image.body_Lower_Sprite.id.gown._short));
                        else if (Term__Progress__Body__Lower (Id, i, "Gown_Middle", _Image.body_Lower_Sprite.id.gown.middle));
                        else if (Term__Progress__Body__Lower (Id, i, "Leaf", _Image.body_Lower_Sprite.id.leaf));
                        else if (Term__Progress__Body__Lower (Id, i, "Hide_Standard", _Image.body_Lower_Sprite.id.hide.standard));
                        else if (Term__Progress__Body__Lower (Id, i, "Hide_Speckle", _Image.body_Lower_Sprite.id.hide.speckle));
                        else if (Term__Progress__Body__Lower (Id, i, "Skeleton", _Image.body_Lower_Sprite.id.skeleton));
                        // Colour for this lower slot comes from its own column pair.
                        db.Enable_Color_Set (ref _Dressing.bodys [Id].body.lowers [i].color_.enable, ref _Dressing.bodys [Id].body.lowers [i].color_.value, Id, _column.body.lowers [i].color_.enable, _column.body.lowers [i].color_.value);
                    }
                }

                // The back has one slot, enabled by its sprite cell.
                db.Enable_Set (ref _Dressing.bodys [Id].body.back.enable, db.db [Id] [_column.body.back.sprite]);
                if (_Dressing.bodys [Id].body.back.enable) {
                    // Only four back sprite names are recognised. A Cape row, for example, sets
                    // body.back.sprite to the cape id, and the colour pair is then read after it.
                    if (Term__Progress__Body__Back (Id, "Neckerchief", _Image.body_Back_Sprite.id.neckerchief));
                    else if (Term__Progress__Body__Back (Id, "Cape", _Image.body_Back_Sprite.id.cape));
                    else if (Term__Progress__Body__Back (Id, "Oxygen_Tank", _Image.body_Back_Sprite.id.oxygen_Tank));
                    else if (Term__Progress__Body__Back (Id, "Kimono_Bowknot", _Image.body_Back_Sprite.id.kimono_Bowknot));
                    // The colour is read only when the back slot is enabled.
                    db.Enable_Color_Set (ref _Dressing.bodys [Id].body.back.color_.enable, ref _Dressing.bodys [Id].body.back.color_.value, Id, _column.body.back.color_.enable, _column.body.back.color_.value);
                }

                // Rebuilt for each row like the body arrays, with one element per image depth
                // slot.
                _Dressing.bodys [Id].arm.right.uppers = new _Dressing._Arms_ [_Image._depth.number];
                _Dressing.bodys [Id].arm.right.lowers = new _Dressing._Arms_ [_Image._depth.number];
                _Dressing.bodys [Id].arm.left.uppers = new _Dressing._Arms_ [_Image._depth.number];
                _Dressing.bodys [Id].arm.left.lowers = new _Dressing._Arms_ [_Image._depth.number];
                // i advances in the last assignment, so all four arrays get their element i
                // together.
                for (int i = 0; i < _Dressing.bodys [Id].arm.right.uppers.Length;) {
                    _Dressing.bodys [Id].arm.right.uppers [i] = new _Dressing._Arms_ ();
                    _Dressing.bodys [Id].arm.right.lowers [i] = new _Dressing._Arms_ ();
                    _Dressing.bodys [Id].arm.left.uppers [i] = new _Dressing._Arms_ ();
                    _Dressing.bodys [Id].arm.left.lowers [i ++] = new _Dressing._Arms_ ();
                }
                // Right and left go through the same routine with their own columns.
                Progress__Arm (Id, ref _Dressing.bodys [Id].arm.right.uppers, _column.arm_Right.uppers, ref _Dressing.bodys [Id].arm.right.lowers, _column.arm_Right.lowers, ref _Dressing.bodys [Id].arm.right.sleeve, _column.arm_Right.sleeve, ref _Dressing.bodys [Id].hand.right.sprite, _column.hand_Right.sprite, ref _Dressing.bodys [Id].hand.right.skin.color_.enable, ref _Dressing.bodys [Id].hand.right.skin.color_.value, _column.hand_Right.skin.color_.enable, _column.hand_Right.skin.color_.value, ref _Dressing.bodys [Id].hand.right.clothe.color_.enable, ref _Dressing.bodys [Id].hand.right.clothe.color_.value, _column.hand_Right.clothe.color_.enable, _column.hand_Right.clothe.color_.value);
                // The left side uses the left column sets. The bodys arrays were just allocated
                // above, so Progress__Arm can fill their elements through the references it is
                // given.
                Progress__Arm (Id, ref _Dressing.bodys [Id].arm.left.uppers, _column.arm_Left.uppers, ref _Dressing.bodys [Id].arm.left.lowers, _column.arm_Left.lowers, ref _Dressing.bodys [Id].arm.left.sleeve, _column.arm_Left.sleeve, ref _Dressing.bodys [Id].hand.left.sprite, _column.hand_Left.sprite, ref _Dressing.bodys [Id].hand.left.skin.color_.enable, ref _Dressing.bodys [Id].hand.left.skin.color_.value, _column.hand_Left.skin.color_.enable, _column.hand_Left.skin.color_.value, ref _Dressing.bodys [Id].hand.left.clothe.color_.enable, ref _Dressing.bodys [Id].hand.left.clothe.color_.value, _column.hand_Left.clothe.color_.enable, _column.hand_Left.clothe.color_.value);

                // First-match chain over the four leg names. An unmatched cell leaves the leg
                // sprite unchanged.
                if (Term__Progress__Leg (Id, "Full", _Image.leg_Sprite.id.full));
                else if (Term__Progress__Leg (Id, "Bell", _Image.leg_Sprite.id.bell));
                else if (Term__Progress__Leg (Id, "Lower", _Image.leg_Sprite.id.lower));
                else if (Term__Progress__Leg (Id, "Empty", _Image.leg_Sprite.id.empty));
                // Unlike the body and arm parts, the leg colours are read directly with Bool_Set
                // and Color_Set. All four pairs are therefore read whatever the enable cell holds.
                db.Bool_Set (ref _Dressing.bodys [Id].leg.right.upper.color_.enable, db.db [Id] [_column.leg.right.upper.color_.enable]);
                db.Color_Set (ref _Dressing.bodys [Id].leg.right.upper.color_.value, db.db [Id] [_column.leg.right.upper.color_.value]);
                db.Bool_Set (ref _Dressing.bodys [Id].leg.right.lower.color_.enable, db.db [Id] [_column.leg.right.lower.color_.enable]);
                db.Color_Set (ref _Dressing.bodys [Id].leg.right.lower.color_.value, db.db [Id] [_column.leg.right.lower.color_.value]);
                db.Bool_Set (ref _Dressing.bodys [Id].leg.left.upper.color_.enable, db.db [Id] [_column.leg.left.upper.color_.enable]);
                db.Color_Set (ref _Dressing.bodys [Id].leg.left.upper.color_.value, db.db [Id] [_column.leg.left.upper.color_.value]);
                db.Bool_Set (ref _Dressing.bodys [Id].leg.left.lower.color_.enable, db.db [Id] [_column.leg.left.lower.color_.enable]);
                db.Color_Set (ref _Dressing.bodys [Id].leg.left.lower.color_.value, db.db [Id] [_column.leg.left.lower.color_.value]);
                // Foot flag from the last column.
                db.Bool_Set (ref _Dressing.bodys [Id].foot, db.db [Id] [_column.foot]);
            }

            /// <summary>
            /// Shape shared by the Term__ helpers: compare one cell with String, store Value on a
            /// match, and report the match so the caller's else-if chain stops at the first hit.
            /// </summary>
            bool Term__Progress__Body__Idle (int Id, string String, int Value) {
                // String == compares content exactly and is case-sensitive, so a cell with extra
                // spaces or different casing does not match.
                if (db.db [Id] [_column.body.idle] == String) {
                    Set (ref _Dressing.bodys [Id].body.idle, Value);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Part picks both the column set and the data slot, so a row's second upper slot reads
            /// only the second slot's columns.
            /// </summary>
            bool Term__Progress__Body__Upper (int Id, int Part, string String, int Value) {
                if (db.db [Id] [_column.body.uppers [Part].sprite] == String) {
                    Set (ref _Dressing.bodys [Id].body.uppers [Part].sprite, Value);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Same as the upper helper, but for a lower slot and its own sprite column.
            /// </summary>
            bool Term__Progress__Body__Lower (int Id, int Part, string String, int Value) {
                if (db.db [Id] [_column.body.lowers [Part].sprite] == String) {
                    Set (ref _Dressing.bodys [Id].body.lowers [Part].sprite, Value);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Back sprite helper. There is only one back slot, so no Part index is needed.
            /// </summary>
            bool Term__Progress__Body__Back (int Id, string String, int Value) {
                if (db.db [Id] [_column.body.back.sprite] == String) {
                    Set (ref _Dressing.bodys [Id].body.back.sprite, Value);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Fills one side's arm parts and hand from that side's columns, and the right and left
            /// calls differ only in their arguments. Data arrays are indexed by _Image._depth and
            /// column arrays by _arm_Depth. The front data slot therefore always takes the front
            /// column set, whatever numbering _Image._depth uses.
            /// </summary>
            void Progress__Arm (int Id, ref _Dressing._Arms_ [] Uppers, _Arm_ [] Column_Uppers, ref _Dressing._Arms_ [] Lowers, _Arm_ [] Column_Lowers, ref _Dressing._Arms_ Sleeve, _Arm_ Column_Sleeve, ref int Hand_Sprite, int Column_Hand_Sprite, ref bool Hand_Skin_Is_Color, ref Color Hand_Skin_Color, int Column_Hand_Skin_Is_Color, int Column_Hand_Skin_Color, ref bool Hand_Clothe_Is_Color, ref Color Hand_Clothe_Color, int Column_Hand_Clothe_Is_Color, int Column_Hand_Clothe_Color) {
                // Upper front first, then upper back, then the lowers. Each pair reads its own
                // enable and colour columns.
                Progress__Arm_ (Id, ref Uppers [_Image._depth.front], Column_Uppers [_arm_Depth.front]);
                Progress__Arm_ (Id, ref Uppers [_Image._depth.back], Column_Uppers [_arm_Depth.back]);
                Progress__Arm_ (Id, ref Lowers [_Image._depth.front], Column_Lowers [_arm_Depth.front]);
                Progress__Arm_ (Id, ref Lowers [_Image._depth.back], Column_Lowers [_arm_Depth.back]);
                // The sleeve goes through the same enable-then-colour step as the arm slots.
                Progress__Arm_ (Id, ref Sleeve, Column_Sleeve);
                // Three hand names are recognised. Anything else leaves Hand_Sprite unchanged.
                if (db.db [Id] [Column_Hand_Sprite] == "Standard") Set (ref Hand_Sprite, _Image.hand_Sprite.id.standard);
                else if (db.db [Id] [Column_Hand_Sprite] == "Cover") Set (ref Hand_Sprite, _Image.hand_Sprite.id.cover);
                else if (db.db [Id] [Column_Hand_Sprite] == "Kimono") Set (ref Hand_Sprite, _Image.hand_Sprite.id.kimono);
                // Skin colour, then clothe colour.
                db.Enable_Color_Set (ref Hand_Skin_Is_Color, ref Hand_Skin_Color, Id, Column_Hand_Skin_Is_Color, Column_Hand_Skin_Color);
                db.Enable_Color_Set (ref Hand_Clothe_Is_Color, ref Hand_Clothe_Color, Id, Column_Hand_Clothe_Is_Color, Column_Hand_Clothe_Color);
            }

            /// <summary>
            /// Colour columns are read only when the enable cell turns the part on. A disabled part
            /// keeps its default colour fields.
            /// </summary>
            void Progress__Arm_ (int Id, ref _Dressing._Arms_ Arm, _Arm_ Column) {
                db.Enable_Set (ref Arm.enable, db.db [Id] [Column.enable]);
                if (Arm.enable) db.Enable_Color_Set (ref Arm.color_.enable, ref Arm.color_.value, Id, Column.color_.enable, Column.color_.value);
            }

            /// <summary>
            /// Leg sprite helper with the same match-and-stop shape as the body helpers.
            /// </summary>
            bool Term__Progress__Leg (int Id, string String, int Value) {
                if (db.db [Id] [_column.leg.sprite] == String) {
                    Set (ref _Dressing.bodys [Id].leg.sprite, Value);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// The three Expand helpers pass the body type and the shared _progress fields to db,
            /// which keeps all expand state for body rows in one place.
            /// </summary>
            void Progress__Check__Expand__Start (int Id) {
                // main_Menu and expand_Id are passed by ref so that starting a new entry can
                // update them. The slot-type count is passed by value.
                db.Expand__Check__Start (_Dressing._type.body, Id, _column.expand.enable, ref _progress.main_Menu, ref _progress.expand_Id, _progress.slot_Type);
            }
            void Progress__Check__Expand__End (int Id) {
                // Takes main_Menu by ref and the open expand id by value.
                db.Expand__Check__End (ref _progress.main_Menu, Id, _Dressing._type.body, _progress.expand_Id);
            }
            void Progress__Check__Expand__Icon (int Id) {
                // Adds the row as an icon inside the open group, using its contain and icon
                // columns.
                db.Expand__Check__Icon (_Dressing._type.body, _progress.expand_Id, Id, _column.expand.contain, _column.expand.icon);
            }

    /// <summary>
    /// Holds column numbers, not cell values: every int here is an index into a row of db.db,
    /// filled in by Column_. Nested sets are created eagerly, except the body and arm arrays, whose
    /// sizes depend on _Dressing and _Image and are allocated in Column_.
    /// </summary>
    class _Column {
        public int slot_Type, price, data_Name, foot;
        public Name name = new Name ();
            public class Name {
                /// <summary>
                /// Five columns each, numbered as blocks by Orders.
                /// </summary>
                public int [] types = new int [5];
                public int [] _colors = new int [5];
            }
        public Expand expand = new Expand ();
            public class Expand {
                public int enable, contain, icon;
            }
        public Neck neck = new Neck ();
            public class Neck {
                public Color_ color_ = new Color_ ();
            }
        public Body body = new Body ();
            public class Body {
                public int idle;
                /// <summary>
                /// Sized in Column_ from _Dressing._body.sprite.number, and null until then.
                /// </summary>
                public _Body [] uppers, lowers;
                public _Body back = new _Body ();
            }
        /// <summary>
        /// The order of these fields does not matter. The column order is set entirely by the
        /// sequence of calls in Column_.
        /// </summary>
        public _Arm arm_Right = new _Arm ();
        public _Hand hand_Right = new _Hand ();
        public _Arm arm_Left = new _Arm ();
        public _Hand hand_Left = new _Hand ();
        public Leg leg = new Leg ();
            public class Leg {
                public int sprite;
                public _Leg right = new _Leg ();
                public _Leg left = new _Leg ();
            }
    }

        /// <summary>
        /// Column set for one body sprite slot: the sprite name cell plus its colour pair.
        /// </summary>
        class _Body {
            public int sprite;
            public Color_ color_ = new Color_ ();
        }

        /// <summary>
        /// Per-depth arrays for one arm, sized and filled in Column_. The sleeve set is created
        /// here.
        /// </summary>
        class _Arm {
            public _Arm_ [] uppers, lowers;
            public _Arm_ sleeve = new _Arm_ ();
        }

        /// <summary>
        /// Column set for one hand: a sprite name plus separate skin and clothe colour pairs.
        /// </summary>
        class _Hand {
            public int sprite;
            public Skin skin = new Skin ();
                public class Skin {
                    public Color_ color_ = new Color_ ();
                }
            public Clothe clothe = new Clothe ();
                public class Clothe {
                    public Color_ color_ = new Color_ ();
                }
        }

        /// <summary>
        /// Colour pairs for one leg's upper and lower parts. The leg sprite column lives in Leg,
        /// not here.
        /// </summary>
        class _Leg {
            public Upper upper = new Upper ();
                public class Upper {
                    public Color_ color_ = new Color_ ();
                }
            public Lower lower = new Lower ();
                public class Lower {
                    public Color_ color_ = new Color_ ();
                }
        }

    /// <summary>
    /// Enable column plus colour pair, used for each arm depth slot and for the sleeve.
    /// </summary>
    class _Arm_ {
        public int enable;
        public Color_ color_ = new Color_ ();
    }
    /// <summary>
    /// Indexes into the arm column arrays, not column numbers, set by Arm_Depth.
    /// </summary>
    class _Arm_Depth {
        public int front, back;
    }
    /// <summary>
    /// A pair of column indexes: the cell that switches the colour on and the cell holding the
    /// colour. Both are handed to db helpers such as Enable_Color_Set.
    /// </summary>
    class Color_ {
        public int enable, value;
    }
}
