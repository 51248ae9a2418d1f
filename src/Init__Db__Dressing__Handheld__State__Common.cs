/*
 * Sets up, for each common handheld kind, its placement (position, angle, scale) in every pose
 * state, read from a CSV. Init first numbers the kind ids, the pose states and the CSV columns,
 * then reads the file, creates one entry per kind and starts a progress display. Progress is then
 * called again and again, and each call fills one batch of kinds from the parsed rows. Row Id of
 * the data feeds kind Id, and within a row each state reads four columns in a row. The CSV must
 * therefore follow the same kind and state order as the numbering code.
 */
using UnityEngine;

//プログラム用-基本姿勢の持ち物表示位置-の初期化
public class Init__Db__Dressing__Handheld__State__Common : MyBehaviour
{
    /// <summary>
    /// Supplies the file path and headline, the parsed rows in db.db, and the progress counters
    /// that Progress reads.
    /// </summary>
    public Init__Database db;

    /// <summary>
    /// Holds column positions built by Column_ and read by Progress_; it stores indices into a row,
    /// not values.
    /// </summary>
    private _Column _column = new _Column();

    //初期化
    public void Init()
    {
        // These three steps must run before the read. The allocation below is sized by the kind
        // count from Id_, and Column_ sizes its state array by the state count from State_, so
        // State_ must also run before Column_.
        Id_();
        State_();
        Column_();

        _Database.Read(ref db.db, db._path.dressing._handheld.state__Common, db._headline.dressing._handheld.state__Common, _Database._split.csv);
        // One entry per common kind, 22 in all. Its per-state values are filled later, kind by
        // kind, by Progress_.
        _Dressing.handheld_State_Commons = new _Dressing.Types._Handheld.State[_Dressing._id._handheld.state.common.number];
        for (int i = 0; i < _Dressing.handheld_State_Commons.Length; i++)
        {
            _Dressing.handheld_State_Commons[i] = new _Dressing.Types._Handheld.State();
        }
        //進捗画面設定
        db.Progress__Start(_Dressing._id._handheld.state.common.number);
    }

    //Id
    private void Id_()
    {
        int order = -1;
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.empty);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.flower);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.torch);
        //食べ物（マグカップ　お茶碗　きゅうす　細長グラス　ビールジョッキ　ワイングラス　紙パック　白ワイン瓶）
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.cup.mug);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.cup.tea);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.cup.eastern);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.cup.glass_Long);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.cup.beer);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.cup.glass_Wine);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.carton_Rectangle);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.bottle_Wine);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.tissue);

        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.umberlla.close);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.umberlla.open);

        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.broom);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.watering_Can);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.bottle_Bubble);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.whistle);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.trumpet);
        //武器
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.light_Saber);
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.laser_Gun);
        //その他
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.japanese_Reign_Title);

        // This takes the count after the last id: 22 ids, 0 to 21, give 22.
        MyBehaviour.Order(ref order, ref _Dressing._id._handheld.state.common.number);
    }

    //状態
    private void State_()
    {
        int order = -1;
        // States are numbered from 0 in the order written, so idle is 0 and tourist_Train is 34.
        // Both Column_ and Progress_ index states by these values.
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.idle);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.stun._1);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.stun._2);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.pick);

        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.squat);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.tumble);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.down);

        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.run._1);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.run._2);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.run._3);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.run._4);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.run._5);
        // Run skips from _5 to _8. Numbering follows only the fields listed, so run._8 gets 12,
        // straight after run._5's 11.
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.run._8);

        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.dash);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.brake);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.slide);

        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.walk.back);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.walk.front);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.jump);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.fly);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.press_Down.ready);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.press_Down.down);

        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.action.large);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.action.small);

        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.stand);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.slant);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.sit.side.standard);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.sit.side.jump);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.sit.front.standard);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.sit.front.kiss);

        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.kneel);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.defecate.side.action);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.defecate.front.action);
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.defecate.front.end);

        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.tourist_Train);

        // Number ends at 35, the state count. It sizes _column.states and each kind's states
        // array.
        MyBehaviour.Order(ref order, ref _Dressing._handheld.__state.common.number);
    }

    //行
    private void Column_()
    {
        int order = -1;
        // One counter covers all columns: the two name columns come first, then four per state. A
        // row thus spans 2 + 35 × 4 = 142 columns. If names take 0 and 1, state 0 reads x, y,
        // angle and scale from 2 to 5, and state 1 from 6 to 9.
        MyBehaviour.Orders(ref order, ref _column.names);

        _column.states = new State[_Dressing._handheld.__state.common.number];
        for (int i = 0; i < _column.states.Length; i++)
        {
            _column.states[i] = new State();

            MyBehaviour.Order(ref order, ref _column.states[i].x);
            MyBehaviour.Order(ref order, ref _column.states[i].y);
            MyBehaviour.Order(ref order, ref _column.states[i].angle);
            MyBehaviour.Order(ref order, ref _column.states[i].scale);
        }
    }

    //更新
    public void Progress()
    {
        // Picks up from db.progress, which this method only reads. A batch is per_Frame ids long;
        // with progress 20 and per_Frame 5, for example, it tries ids 20 to 24.
        int start = db.progress;
        for (int end = start + db._progress.per_Frame, Id = start; Id < end; Id++)
        {
            Progress_(Id);
            // Checked after each kind; when the check reports true the method returns at once, and
            // the rest of the batch is skipped.
            if (db.Progress__Check_Length()) { return; }
        }
    }

    //更新
    private void Progress_(int Id)
    {
        // Every kind gets a full array of all 35 states, and each state's values come from its own
        // four columns in row Id.
        _Dressing.handheld_State_Commons[Id].states = new _Dressing.Types._Handheld.State.States[_Dressing._handheld.__state.common.number];
        for (int i = 0; i < _Dressing.handheld_State_Commons[Id].states.Length; i++)
        {
            _Dressing.handheld_State_Commons[Id].states[i] = new _Dressing.Types._Handheld.State.States();
            // x and y go through String__To__Float and are stored together as one Vector2
            // position.
            float x = MyBehaviour.String__To__Float(db.db[Id][_column.states[i].x]);
            float y = MyBehaviour.String__To__Float(db.db[Id][_column.states[i].y]);
            MyBehaviour.Set(ref _Dressing.handheld_State_Commons[Id].states[i].position, new Vector2(x, y));
            // float.TryParse stores 0 when a cell cannot be parsed, so a blank or malformed angle
            // or scale becomes 0 without raising an error.
            float.TryParse(db.db[Id][_column.states[i].angle], out _Dressing.handheld_State_Commons[Id].states[i].angle);
            float.TryParse(db.db[Id][_column.states[i].scale], out _Dressing.handheld_State_Commons[Id].states[i].scale);
        }
    }

    //用途別
    private class _Column
    {
        /// <summary>
        /// One entry per pose state, in state order, each holding that state's four column
        /// positions.
        /// </summary>
        public State[] states;
        /// <summary>
        /// Two name columns placed ahead of all the state columns; Column_ gives them their
        /// positions first.
        /// </summary>
        public int[] names = new int[2];
    }
    //状態別
    private class State
    {
        /// <summary>
        /// These ints are column positions in a row, not coordinates or sizes.
        /// </summary>
        public int x;
        public int y;
        public int angle;
        public int scale;//拡縮
    }
}
