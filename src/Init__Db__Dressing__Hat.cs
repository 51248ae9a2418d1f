/*
 * Loads the hat table of the dressing database and turns each row into a runtime hat entry, spread
 * over several frames. Init first numbers every hat id in the order the rows are expected and maps
 * every field to its column index. It then reads the CSV into db.db, prepares the common
 * containers, allocates one _Dressing.Types.Hats per id and starts db's progress count. Progress
 * is then called repeatedly, and each call converts a batch of rows through Progress_, which keeps
 * expand-group state in _progress between rows and frames. Because rows are addressed by id and
 * cells by column index, Id_ must mirror the file's row order and Column_ its column order.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Converted row data goes into the static _Dressing tables; the instance fields only carry the
/// column map and the expand state needed while rows are converted.
/// </summary>
public class Init__Db__Dressing__Hat : MyBehaviour {

    /// <summary>
    /// Owner of the parsed table db.db, with rows by id and cells by column index, and of the
    /// progress counters and the cell-conversion helpers used below.
    /// </summary>
    public Init__Database db;
    /// <summary>
    /// Used only in Init, to prepare the shared per-type containers for hats before any row is
    /// converted.
    /// </summary>
    public Init__Db__Dressing dressing;

    /// <summary>
    /// Column index of every field, filled by Column_; Progress_ reads a cell as db.db[Id][index],
    /// so this map must be complete before the first Progress call.
    /// </summary>
    private _Column _column = new _Column();
    /// <summary>
    /// Expand-group state carried from row to row: main_Menu and expand_Id are handed by ref to
    /// db's expand checks, so they must survive between Progress calls rather than being reset for
    /// each row.
    /// </summary>
    private Init__Db__Dressing._Progress _progress = new Init__Db__Dressing._Progress();

    /// <summary>
    /// Order matters here: ids and columns are numbered before the read, the hats array is sized by
    /// the count that Id_ leaves in _Dressing._id.numbers, and Progress__Start is given that same
    /// count.
    /// </summary>
    public void Init () {
        
        // Must run before anything below reads _Dressing._id.numbers or any hat id.
        Id_();
        // Fills _column before any cell is read; every lookup in Progress_ depends on it.
        Column_();

        // The file path and headline for hats come from db, and the parsed cells are written into
        // db.db through ref. Rows are expected to line up with the ids from Id_, so row k is read
        // for the hat whose id is k.
        _Database.Read (ref db.db, db._path.dressing.hat, db._headline.dressing.hat, _Database._split.csv);
        dressing.Common__Container (_Dressing._type.hat);

        // One entry per id, the empty hat included. Each entry is created up front so Progress_
        // can fill its members directly.
        _Dressing.hats = new _Dressing.Types.Hats[_Dressing._id.numbers[_Dressing._type.hat]];
        for (int i = 0; i < _Dressing.hats.Length; i++) {
            _Dressing.hats[i] = new _Dressing.Types.Hats ();
        }

        db.Progress__Start (_Dressing._id.numbers[_Dressing._type.hat]);
    }

    /// <summary>
    /// Hands out hat ids in listing order through the shared counter i, which starts at -1. The
    /// closing Order stores the next value, the number of hats. Inserting, removing or moving a
    /// line renumbers every id after it, so this list has to change together with the row order of
    /// the hat file.
    /// </summary>
    void Id_ () {

        int i = -1;

        // Empty is listed first, so it takes the lowest id.
        Order (ref i, ref _Dressing._id.hat.empty);

        Order (ref i, ref _Dressing._id.hat.leaf_Green_A);

        // Miner
        Order (ref i, ref _Dressing._id.hat.miner.orange);
        Order (ref i, ref _Dressing._id.hat.miner.red);
        Order (ref i, ref _Dressing._id.hat.miner.blue);
        Order (ref i, ref _Dressing._id.hat.miner.green);
        Order (ref i, ref _Dressing._id.hat.miner.brown);
        Order (ref i, ref _Dressing._id.hat.miner.pink);
        // Safety Helmet
        Order (ref i, ref _Dressing._id.hat.safety_Helmet.yellow);
        Order (ref i, ref _Dressing._id.hat.safety_Helmet.orange_B);
        Order (ref i, ref _Dressing._id.hat.safety_Helmet.orange_A);
        Order (ref i, ref _Dressing._id.hat.safety_Helmet.red);
        Order (ref i, ref _Dressing._id.hat.safety_Helmet.pink_B);

        // Duckbill Cap
        Order (ref i, ref _Dressing._id.hat.cap.duckbill.red);
        Order (ref i, ref _Dressing._id.hat.cap.duckbill.orange_B);
        Order (ref i, ref _Dressing._id.hat.cap.duckbill.yellow);
        Order (ref i, ref _Dressing._id.hat.cap.duckbill.green_A);
        Order (ref i, ref _Dressing._id.hat.cap.duckbill.green_B);
        Order (ref i, ref _Dressing._id.hat.cap.duckbill.greenblue);
        Order (ref i, ref _Dressing._id.hat.cap.duckbill.blue_B);
        Order (ref i, ref _Dressing._id.hat.cap.duckbill.purple_B);
        Order (ref i, ref _Dressing._id.hat.cap.duckbill.pink_B);
        Order (ref i, ref _Dressing._id.hat.cap.duckbill.brown_B);
        Order (ref i, ref _Dressing._id.hat.cap.duckbill.brown_A);
        Order (ref i, ref _Dressing._id.hat.cap.duckbill.black);
        // Baseball Cap
        Order (ref i, ref _Dressing._id.hat.cap.baseball.red.yellow);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.red.white);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.yellow.orange_A);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.green_A.yellow);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.blue_B.yellow);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.purple_B.green_A);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.pink_A.yellow);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.pink_A.green_A);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.pink_A.white);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.brown_A.yellow);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.black.red);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.black.orange_A);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.black.yellow);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.black.green_A);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.black.blue_B);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.black.purple_B);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.black.pink_A);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.black.white);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.white.red);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.white.orange_A);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.white.yellow);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.white.green_A);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.white.blue_B);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.white.purple_B);
        Order (ref i, ref _Dressing._id.hat.cap.baseball.white.pink_A);
        // Peak Cap
		Order (ref i, ref _Dressing._id.hat.cap.peak.brown_A);
		Order (ref i, ref _Dressing._id.hat.cap.peak.brown_B);
        // Painter Cap
        Order (ref i, ref _Dressing._id.hat.cap.painter.red);
        Order (ref i, ref _Dressing._id.hat.cap.painter.orange_A);
        Order (ref i, ref _Dressing._id.hat.cap.painter.orange_B);
        Order (ref i, ref _Dressing._id.hat.cap.painter.green_B);
        Order (ref i, ref _Dressing._id.hat.cap.painter.greenblue);
        Order (ref i, ref _Dressing._id.hat.cap.painter.blue_B);
        Order (ref i, ref _Dressing._id.hat.cap.painter.purple_B);
        Order (ref i, ref _Dressing._id.hat.cap.painter.pink_A);
        Order (ref i, ref _Dressing._id.hat.cap.painter.pink_B);
        Order (ref i, ref _Dressing._id.hat.cap.painter.brown_A);
        Order (ref i, ref _Dressing._id.hat.cap.painter.brown_B_2);
        Order (ref i, ref _Dressing._id.hat.cap.painter.brown_B_3);
        Order (ref i, ref _Dressing._id.hat.cap.painter.black);
        Order (ref i, ref _Dressing._id.hat.cap.painter.white);

        // Cowboy Hat
        Order (ref i, ref _Dressing._id.hat.cowboy.standard.brown_B._2);
        Order (ref i, ref _Dressing._id.hat.cowboy.standard.brown_B._3);
        Order (ref i, ref _Dressing._id.hat.cowboy.lower.brown_B._2);
        Order (ref i, ref _Dressing._id.hat.cowboy.lower.brown_B._3);
        // Top Hat
        Order (ref i, ref _Dressing._id.hat.top_Hat.black_Line_Red);
        Order (ref i, ref _Dressing._id.hat.top_Hat.black_Line_Grey);
        // Rucker Cap
        Order (ref i, ref _Dressing._id.hat.rucker.black_Chain);
        // Police Cap
        Order (ref i, ref _Dressing._id.hat.police.man.blue_B);
        Order (ref i, ref _Dressing._id.hat.police.man.green_A);
        Order (ref i, ref _Dressing._id.hat.police.man.black);
        Order (ref i, ref _Dressing._id.hat.police.man.pink_B);
        Order (ref i, ref _Dressing._id.hat.police.woman.blue_B);
        Order (ref i, ref _Dressing._id.hat.police.woman.black);
        Order (ref i, ref _Dressing._id.hat.police.woman.pink_B);
        // Fireman Cap
        Order (ref i, ref _Dressing._id.hat.fireman.red);
        Order (ref i, ref _Dressing._id.hat.fireman.orange_B);
        Order (ref i, ref _Dressing._id.hat.fireman.pink_A);
        Order (ref i, ref _Dressing._id.hat.fireman.black);
        // Kitchen
        Order (ref i, ref _Dressing._id.hat.kitchen.chef);
        Order (ref i, ref _Dressing._id.hat.kitchen.pot);
        // Motorcycle Helmet
        Order (ref i, ref _Dressing._id.hat.motorcycle.red);
        Order (ref i, ref _Dressing._id.hat.motorcycle.orange_B);
        Order (ref i, ref _Dressing._id.hat.motorcycle.green_A);
        Order (ref i, ref _Dressing._id.hat.motorcycle.green_Blue);
        Order (ref i, ref _Dressing._id.hat.motorcycle.blue_B);
        Order (ref i, ref _Dressing._id.hat.motorcycle.purple_B);
        Order (ref i, ref _Dressing._id.hat.motorcycle.pink_B);
        // Virtual Reality Helmet
        Order (ref i, ref _Dressing._id.hat.virtual_Reality.red);
        Order (ref i, ref _Dressing._id.hat.virtual_Reality.yellow);
        Order (ref i, ref _Dressing._id.hat.virtual_Reality.green_Light);
        Order (ref i, ref _Dressing._id.hat.virtual_Reality.blue_Light);
        Order (ref i, ref _Dressing._id.hat.virtual_Reality.pink_B);

        // Crown
        Order (ref i, ref _Dressing._id.hat.medieval.crown.king.small);
        Order (ref i, ref _Dressing._id.hat.medieval.crown.king.large);
        // Medieval Helmet
		Order (ref i, ref _Dressing._id.hat.medieval.helmet.cover_Face_Arrow);
        // Longevity
		Order (ref i, ref _Dressing._id.hat.chinese.longevity.black_Ball_Red);
	
		// Farmer Straw Hat
		Order (ref i, ref _Dressing._id.hat.farmer.triangle);
        // Asigaru Helmet
		Order (ref i, ref _Dressing._id.hat.japanese.asigaru);
        // Ninja
        Order (ref i, ref _Dressing._id.hat.japanese.ninja.blue_B__Red);
        Order (ref i, ref _Dressing._id.hat.japanese.ninja.red__Black);
        Order (ref i, ref _Dressing._id.hat.japanese.ninja.black__Red);
        // Fuuraibou Straw Hat
        Order (ref i, ref _Dressing._id.hat.japanese.fuuraibou_Straw_Hat.brown_B_Light);
        Order (ref i, ref _Dressing._id.hat.japanese.fuuraibou_Straw_Hat.brown_B_Dark);
        // Japanese Monk Bamboo Barrel
        Order (ref i, ref _Dressing._id.hat.japanese.japanese_Monk_Bamboo_Barrel.brown_B_Light);
        Order (ref i, ref _Dressing._id.hat.japanese.japanese_Monk_Bamboo_Barrel.brown_B_Dark);
        // Paper Samurai
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.white);
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.red);
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.orange_A);
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.yellow);
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.green_A);
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.green_B);
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.greenblue);
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.blue_A);
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.blue_B);
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.purple_B);
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.pink_A);
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.brown_A);
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.brown_B);
        Order (ref i, ref _Dressing._id.hat.japanese.paper_Samurai.black);

		// Headband Carnival
        Order (ref i, ref _Dressing._id.hat.japanese.headband_Carnival);

        // Small Flower Accessory
        Order (ref i, ref _Dressing._id.hat.accessory.flower.small.yellow);
        Order (ref i, ref _Dressing._id.hat.accessory.flower.small.white);
        Order (ref i, ref _Dressing._id.hat.accessory.flower.small.red);
        Order (ref i, ref _Dressing._id.hat.accessory.flower.small.green);
        Order (ref i, ref _Dressing._id.hat.accessory.flower.small.blue);
        // Large Flower Headband
        Order (ref i, ref _Dressing._id.hat.accessory.flower.large.yellow);
        Order (ref i, ref _Dressing._id.hat.accessory.flower.large.white);
        Order (ref i, ref _Dressing._id.hat.accessory.flower.large.red);
        Order (ref i, ref _Dressing._id.hat.accessory.flower.large.green);
        Order (ref i, ref _Dressing._id.hat.accessory.flower.large.blue);
        // Small Heart Accessory
        Order (ref i, ref _Dressing._id.hat.accessory.heart.small.red);
        Order (ref i, ref _Dressing._id.hat.accessory.heart.small.pink);
        // Large Heart Headband
        Order (ref i, ref _Dressing._id.hat.accessory.heart.large.red);
        Order (ref i, ref _Dressing._id.hat.accessory.heart.large.pink);
		// Autumn Leaves Hairband
        Order (ref i, ref _Dressing._id.hat.accessory.autumn_Leaves.orange_A);
		// Seashell Accessory
		Order (ref i, ref _Dressing._id.hat.accessory.seashell.white);
		// Hairband Bowknot
        Order (ref i, ref _Dressing._id.hat.accessory.hairband.bowknot.right.red__White);
        Order (ref i, ref _Dressing._id.hat.accessory.hairband.bowknot.right.orange_A__White);
        Order (ref i, ref _Dressing._id.hat.accessory.hairband.bowknot.right.orange_B__White);
        Order (ref i, ref _Dressing._id.hat.accessory.hairband.bowknot.right.green_A__White);
        Order (ref i, ref _Dressing._id.hat.accessory.hairband.bowknot.right.blue_A__White);
        Order (ref i, ref _Dressing._id.hat.accessory.hairband.bowknot.right.purple_B__White);
        Order (ref i, ref _Dressing._id.hat.accessory.hairband.bowknot.right.pink_A__White);
        Order (ref i, ref _Dressing._id.hat.accessory.hairband.bowknot.right.brown_B__White);
        Order (ref i, ref _Dressing._id.hat.accessory.hairband.bowknot.right.black__White);
        // Crown King/Queen
		Order (ref i, ref _Dressing._id.hat.accessory.crown.king);
		Order (ref i, ref _Dressing._id.hat.accessory.crown.queen.white);
		Order (ref i, ref _Dressing._id.hat.accessory.crown.queen.yellow);
        // Robot Ahoge Accessory
        Order (ref i, ref _Dressing._id.hat.accessory.robot_Beryl.green_Light);
        Order (ref i, ref _Dressing._id.hat.accessory.robot_Beryl.blue_Light);
        Order (ref i, ref _Dressing._id.hat.accessory.robot_Beryl.red);
        Order (ref i, ref _Dressing._id.hat.accessory.robot_Beryl.yellow);
        // Ocarina
        Order (ref i, ref _Dressing._id.hat.accessory.ocarina);
        // Bandage Ahoge Over Accessory
		Order (ref i, ref _Dressing._id.hat.accessory.bandage.right);

        // Standard Leaf
		Order (ref i, ref _Dressing._id.hat.leaf.standard.green_A_Brown_B);
        // Crown Leaf
		Order (ref i, ref _Dressing._id.hat.leaf.crown.green_A_Brown_B);
		// Barbaric Leaf
		Order (ref i, ref _Dressing._id.hat.leaf.barbaric.red);

        // Chicken Hen
        Order (ref i, ref _Dressing._id.hat.animal.head.hen.white);
        Order (ref i, ref _Dressing._id.hat.animal.head.hen.yellow);
        // Chicken Duck
        Order (ref i, ref _Dressing._id.hat.animal.head.duck.white);
        Order (ref i, ref _Dressing._id.hat.animal.head.duck.yellow);
        // Rabbit
        Order (ref i, ref _Dressing._id.hat.animal.head.rabbit.white);
        // Pig
        Order (ref i, ref _Dressing._id.hat.animal.head.pig.skin);
        Order (ref i, ref _Dressing._id.hat.animal.head.pig.black);
        // Cat
        Order (ref i, ref _Dressing._id.hat.animal.head.cat.brown_B_Light);
        Order (ref i, ref _Dressing._id.hat.animal.head.cat.brown_B_Dark);
        Order (ref i, ref _Dressing._id.hat.animal.head.cat.black);
        Order (ref i, ref _Dressing._id.hat.animal.head.cat.grey);
        Order (ref i, ref _Dressing._id.hat.animal.head.cat.white);
        Order (ref i, ref _Dressing._id.hat.animal.head.cat.red);
        Order (ref i, ref _Dressing._id.hat.animal.head.cat.yellow);
        Order (ref i, ref _Dressing._id.hat.animal.head.cat.green);
        Order (ref i, ref _Dressing._id.hat.animal.head.cat.greenblue);
        Order (ref i, ref _Dressing._id.hat.animal.head.cat.blue);
        Order (ref i, ref _Dressing._id.hat.animal.head.cat.purple);
        Order (ref i, ref _Dressing._id.hat.animal.head.cat.pink);
        // Mouse
        Order (ref i, ref _Dressing._id.hat.animal.head.mouse.grey);
        Order (ref i, ref _Dressing._id.hat.animal.head.mouse.brown_B);
        // Dog
        Order (ref i, ref _Dressing._id.hat.animal.head.dog.beagle.brown_B);
        Order (ref i, ref _Dressing._id.hat.animal.head.dog.beagle.grey);
        Order (ref i, ref _Dressing._id.hat.animal.head.dog.beagle.black);
        Order (ref i, ref _Dressing._id.hat.animal.head.dog.doge.brown_B);
        Order (ref i, ref _Dressing._id.hat.animal.head.dog.doge.brown_A);
        // Monkey
        Order (ref i, ref _Dressing._id.hat.animal.head.monkey.brown_B);
        Order (ref i, ref _Dressing._id.hat.animal.head.monkey.grey);
        Order (ref i, ref _Dressing._id.hat.animal.head.monkey.red);
        Order (ref i, ref _Dressing._id.hat.animal.head.monkey.orange_A);
        Order (ref i, ref _Dressing._id.hat.animal.head.monkey.green_B);
        Order (ref i, ref _Dressing._id.hat.animal.head.monkey.greenblue);
        Order (ref i, ref _Dressing._id.hat.animal.head.monkey.blue_B);
        Order (ref i, ref _Dressing._id.hat.animal.head.monkey.purple_B);
        Order (ref i, ref _Dressing._id.hat.animal.head.monkey.pink_A);
        Order (ref i, ref _Dressing._id.hat.animal.head.monkey.black);
        // Squirrel
        Order (ref i, ref _Dressing._id.hat.animal.head.squirrel.brown_B);
        Order (ref i, ref _Dressing._id.hat.animal.head.squirrel.grey);
		// Penguin
        Order (ref i, ref _Dressing._id.hat.animal.head.penguin.black);
        Order (ref i, ref _Dressing._id.hat.animal.head.penguin.blue);
        // Cow
        Order (ref i, ref _Dressing._id.hat.animal.head.cow.brown_B);
        Order (ref i, ref _Dressing._id.hat.animal.head.cow.black);
        // Horse
        Order (ref i, ref _Dressing._id.hat.animal.head.horse.brown_B);
        Order (ref i, ref _Dressing._id.hat.animal.head.horse.black);
        // Bear
        Order (ref i, ref _Dressing._id.hat.animal.head.bear.brown_B);
        Order (ref i, ref _Dressing._id.hat.animal.head.bear.black);
        Order (ref i, ref _Dressing._id.hat.animal.head.bear.pink);
		// Panda
		Order (ref i, ref _Dressing._id.hat.animal.head.panda);
		// Dinosaur
        Order (ref i, ref _Dressing._id.hat.animal.head.dinosaur.brown_B);
        Order (ref i, ref _Dressing._id.hat.animal.head.dinosaur.black);
        Order (ref i, ref _Dressing._id.hat.animal.head.dinosaur.green_A);

        // Must stay last, because the counter has then passed every hat and this value becomes the
        // count that sizes _Dressing.hats and the progress run. For example, with three hats
        // listed above it, i moves -1, 0, 1, 2 and the count becomes 3.
        Order (ref i, ref _Dressing._id.numbers[_Dressing._type.hat]);

    }

    /// <summary>
    /// Maps every field to its column in the hat file with the same running-counter scheme as Id_.
    /// The calls must therefore follow the file's column order from left to right; the declaration
    /// order inside _Column does not matter. Orders is the array form, used for the name columns
    /// and for each slot's name flags.
    /// </summary>
    void Column_ () {

        int i = -1;

        // The name columns lead the file, ahead of the expand columns.
        Orders (ref i, ref _column.name);
        Order (ref i, ref _column.expand.enable);
        Order (ref i, ref _column.expand.contain);
        Order (ref i, ref _column.expand.icon);

        Order (ref i, ref _column.price);
        Order (ref i, ref _column.data_Name);

        Order (ref i, ref _column.altas);

        // One block of columns per hat slot, repeated _Dressing._hat.number times: sprite name,
        // then the slot's name flags, then its color. Progress_ walks the same slots with the same
        // index, so both loops must use the same count.
        _column.hats = new Hats[_Dressing._hat.number];
        for (int j = 0; j < _column.hats.Length; j++) {
            _column.hats[j] = new Hats();
            Order (ref i, ref _column.hats[j].sprite_Name);
            // Allocated before Orders so the counter can claim a column per name flag; Progress_
            // sizes its bool array with the same _Dressing._hat.name.number.
            _column.hats[j].names = new int[_Dressing._hat.name.number];
            Orders (ref i, ref _column.hats[j].names);
            Order (ref i, ref _column.hats[j].color);
        }

        // The hair flag columns follow directly after the last slot block.
        Order (ref i, ref _column.hair.common);
        Order (ref i, ref _column.hair.cover_Change);
        Order (ref i, ref _column.hair.back);

        // Pivot columns always take their place in the map, even though Progress_ parses them only
        // for rows whose lock cell is true.
        Order (ref i, ref _column.pivot._lock);
        Order (ref i, ref _column.pivot.upper.y);
        Order (ref i, ref _column.pivot.hair.y);
        Order (ref i, ref _column.pivot.hat.y);
        Order (ref i, ref _column.pivot.face.x.standard);
        Order (ref i, ref _column.pivot.face.x.side);
        Order (ref i, ref _column.pivot.face.x.front);
        Order (ref i, ref _column.pivot.eyes.x.standard_Interval);
        Order (ref i, ref _column.pivot.eyes.x.side);
        Order (ref i, ref _column.pivot.eyes.y);
        Order (ref i, ref _column.pivot.nose.y);
        Order (ref i, ref _column.pivot.lower.y);
        // Two columns, x then y, for each nose variant; the length must match the Vector2 array
        // that Progress_ builds. Position here is the file-level class, not _Column.Slot.Position.
        _column.pivot.nose_Plus.position = new Position[_Dressing._face.nose.number];
        for (int j = 0; j < _column.pivot.nose_Plus.position.Length; j++) {
            _column.pivot.nose_Plus.position[j] = new Position ();
            Order (ref i, ref _column.pivot.nose_Plus.position[j].x);
            Order (ref i, ref _column.pivot.nose_Plus.position[j].y);
        }

        Order (ref i, ref _column.face.depth);

        Order (ref i, ref _column.face.disable.head);
        Order (ref i, ref _column.face.disable.brow);
        Order (ref i, ref _column.face.disable.eyes);
        Order (ref i, ref _column.face.disable.eyes_Parts);
        Order (ref i, ref _column.face.disable.nose);
        Order (ref i, ref _column.face.disable.beard);
        Order (ref i, ref _column.face.disable.mouth);
        Order (ref i, ref _column.face.disable.face_Plus);

        Order (ref i, ref _column.face.brow._lock);
        Order (ref i, ref _column.face.brow.color);

        // Slot columns, which Progress_ parses for every row regardless of the pivot lock.
        Order (ref i, ref _column.slot.position.x);
        Order (ref i, ref _column.slot.position.y);
        Order (ref i, ref _column.slot.pivot.upper.y);
        Order (ref i, ref _column.slot.pivot.hair.y);
        Order (ref i, ref _column.slot.pivot.hat.y);
        Order (ref i, ref _column.slot.sprite.head.sprite_Name);
        Order (ref i, ref _column.slot.sprite.head.standard_Joint);
        Order (ref i, ref _column.slot.sprite.hair.atlas);
        Order (ref i, ref _column.slot.sprite.hair.upper);
        Order (ref i, ref _column.slot.sprite.hair.lower);
        Order (ref i, ref _column.slot.sprite.hair.back);

        // The portrait columns end the map. A column added to the file after them needs a new
        // Order here, and one added in the middle shifts every index after it.
        Order (ref i, ref _column.portrait.sprite_Height);
        Order (ref i, ref _column.portrait.position_Offset_X);

    }

    /// <summary>
    /// Every int in here is a column index, not a cell value. The nested classes mirror the shape
    /// of the runtime hat entry, so each index can be paired with its target in Progress_.
    /// </summary>
    private class _Column {

        public int price;
        /// <summary>
        /// Sized here to 5, while the per-slot arrays are sized by Column_ from _Dressing
        /// constants.
        /// </summary>
        public int[] name = new int[5];
        public int data_Name;

        /// <summary>
        /// Spelled altas, matching the _Dressing field it feeds.
        /// </summary>
        public int altas;

        /// <summary>
        /// Left null until Column_ allocates it with _Dressing._hat.number entries.
        /// </summary>
        public Hats[] hats;

        public Expand expand = new Expand ();

        public Hair hair = new Hair ();

        public Pivot pivot = new Pivot ();

        public Face face = new Face ();

        public Slot slot = new Slot ();

        public Portrait portrait = new Portrait ();

        public class Expand {
            public int enable;
            public int contain;
            public int icon;
        }

        public class Hair {
            public int common;
            public int cover_Change;
            public int back;
        }

        /// <summary>
        /// Column indices for the pivot block; in Progress_ the _lock cell decides whether the
        /// other pivot cells are parsed at all.
        /// </summary>
        public class Pivot {
            public int _lock;
            public Upper upper = new Upper ();
            public Hair hair = new Hair ();
            public Hat hat = new Hat ();
            public Face face = new Face ();
            public Eyes eyes = new Eyes ();
            public Nose nose = new Nose ();
            public Lower lower = new Lower ();
            public Nose_Plus nose_Plus = new Nose_Plus ();

            public class Upper {
                public int y;
            }

            public class Hair {
                public int y;
            }

            public class Hat {
                public int y;
            }

            public class Face {
                public X x = new X ();

                public class X {
                    public int standard;
                    public int side;
                    public int front;
                }
            }

            public class Eyes {
                public int y;
                public X x = new X ();

                public class X {
                    public int standard_Interval;
                    public int side;
                }
            }

            public class Nose {
                public int y;
            }

            public class Lower {
                public int y;
            }

            public class Nose_Plus {
                /// <summary>
                /// Left null until Column_ sizes it by _Dressing._face.nose.number; the element
                /// type is the file-level Position class.
                /// </summary>
                public Position[] position;
            }

        }

        public class Face {
            public int depth;
            public Disable disable = new Disable ();
            public Brow brow = new Brow ();

            public class Disable {
                public int head;
                public int brow;
                public int eyes;
                public int eyes_Parts;
                public int nose;
                public int beard;
                public int mouth;
                public int face_Plus;
            }

            public class Brow {
                public int _lock;
                public int color;
            }

        }

        /// <summary>
        /// Its nested Position and Pivot are types of their own, separate from the file-level
        /// Position and from _Column.Pivot; they only share names.
        /// </summary>
        public class Slot {
            public Position position = new Position ();
            public Pivot pivot = new Pivot ();
            public Sprite sprite = new Sprite ();

            public class Position {
                public int x;
                public int y;
            }

            public class Pivot {
                public Upper upper = new Upper ();
                public Hair hair = new Hair ();
                public Hat hat = new Hat ();

                public class Upper {
                    public int y;
                }

                public class Hair {
                    public int y;
                }

                public class Hat {
                    public int y;
                }
            }

            public class Sprite {
                public Head head = new Head ();
                public Hair hair = new Hair ();

                public class Head {
                    public int sprite_Name;
                    public int standard_Joint;
                }

                public class Hair {
                    public int atlas;
                    public int upper;
                    public int lower;
                    public int back;
                }

            }

        }

        public class Portrait {
            public int sprite_Height;
            public int position_Offset_X;
        }

    }

    /// <summary>
    /// Column indices for one hat slot: the sprite name cell, which also switches the slot on or
    /// off, one cell per name flag, and the color cell.
    /// </summary>
    private class Hats {

        public int sprite_Name;
        public int[] names;
        public int color;

    }

    /// <summary>
    /// A pair of column indices, x then y, for one nose_Plus offset.
    /// </summary>
    private class Position {
        public int x;
        public int y;
    }

    /// <summary>
    /// Converts one frame's batch. Starting at db.progress, it processes up to
    /// db._progress.per_Frame rows; for example, progress 40 and per_Frame 10 give ids 40 to 49.
    /// The loop only reads db.progress and never writes it.
    /// </summary>
    public void Progress () {

        int progress = db.progress;

        for (int end = progress + db._progress.per_Frame, i = progress; i < end; i++) {

            Progress_ (i);

            // Checked after each converted row, so a batch can end before per_Frame rows once db
            // reports the end.
            if (db.Progress__Check_Length ()) {
                break;
            }

        }

    }

    /// <summary>
    /// Fills _Dressing.hats[Id] and the common entry for Id from row Id of db.db. The expand
    /// bookkeeping runs first, then each group of cells is converted with db's helpers. Cells are
    /// looked up through _column, so a column map out of step with the file reads the wrong cells
    /// without any error here.
    /// </summary>
    void Progress_ (int Id) {

        // While main_Menu is set, the row is checked only as a possible start of an expand group.
        if (_progress.main_Menu) {
            Progress__Check__Expand__Start (Id);
        } else {
            // Otherwise, a row whose expand.enable cell is true, or whose expand.contain cell is
            // not true, closes the current group through Expand__Check__End and is then checked as
            // a start. Any other row goes to Expand__Check__Icon with the current expand_Id.
            if (db.Term_True (db.db [Id] [_column.expand.enable]) || !db.Term_True (db.db [Id] [_column.expand.contain])) {
                Progress__Check__Expand__End (Id);
                Progress__Check__Expand__Start (Id);
            } else {
                Progress__Check__Expand__Icon (Id);
            }
        }

        // Runs for every row after the branch above, using the main_Menu and expand_Id that the
        // branch may have updated.
        db.Expand__Check__Last (ref _progress.main_Menu, Id, _Dressing._type.hat, _progress.expand_Id);

        // Name and price go into the shared common table for hats, which Init prepared through
        // dressing.Common__Container.
        Set (ref _Dressing._commons[_Dressing._type.hat][Id].data_Name, db.db [Id] [_column.data_Name]);
        db.Price_Set (db.db [Id] [_column.price], ref _Dressing._commons[_Dressing._type.hat][Id].price);

        // Any text other than the six names below falls back to the standard atlas, including an
        // empty cell.
        if (db.db [Id] [_column.altas] == "Standard") {
            Set (ref _Dressing.hats[Id].altas, _Dressing._hat.altas.standard);
        } else if (db.db [Id] [_column.altas] == "Accessory") {
            Set (ref _Dressing.hats[Id].altas, _Dressing._hat.altas.accessory);
        } else if (db.db [Id] [_column.altas] == "Animal_Farm") {
            Set (ref _Dressing.hats[Id].altas, _Dressing._hat.altas.animal.farm);
        } else if (db.db [Id] [_column.altas] == "Animal_Home") {
            Set (ref _Dressing.hats[Id].altas, _Dressing._hat.altas.animal.home);
        } else if (db.db [Id] [_column.altas] == "Animal_Wild") {
            Set (ref _Dressing.hats[Id].altas, _Dressing._hat.altas.animal.wild);
        } else if (db.db [Id] [_column.altas] == "Animal_Large") {
            Set (ref _Dressing.hats[Id].altas, _Dressing._hat.altas.animal.large);
        } else {
            Set (ref _Dressing.hats[Id].altas, _Dressing._hat.altas.standard);
        }

        // Rebuilt for each row with _Dressing._hat.number slots, the same count Column_ used, so
        // hat[i] pairs with _column.hats[i].
        _Dressing.hats[Id].hat = new _Dressing.Types.Hats.Hat[_Dressing._hat.number];
        for (int i = 0; i < _Dressing.hats[Id].hat.Length; i++) {

            _Dressing.hats[Id].hat[i] = new _Dressing.Types.Hats.Hat ();
            _Dressing.hats[Id].hat[i].names = new bool[_Dressing._hat.name.number];

            // A sprite cell equal to str_Underline marks the slot unused: enable is left untouched
            // and every name flag is cleared. Any other text enables the slot and takes its
            // sprite, flags and color from the row.
            if (db.db [Id] [_column.hats[i].sprite_Name] != str_Underline) {

                True (ref _Dressing.hats[Id].hat[i].enable);
                Set (ref _Dressing.hats[Id].hat[i].sprite_Name, db.db [Id] [_column.hats[i].sprite_Name]);
                for (int j = 0; j < _Dressing.hats[Id].hat[i].names.Length; j++) {
                    db.Bool_Set (ref _Dressing.hats[Id].hat[i].names[j], db.db [Id] [_column.hats[i].names[j]]);
                }
                db.Color_Set (ref _Dressing.hats[Id].hat[i].color, db.db [Id] [_column.hats[i].color]);

            } else {
                Falses (ref _Dressing.hats[Id].hat[i].names, 0);
            }

        }

        // Hair, face-disable and other flag cells go through db.Bool_Set, so the spellings
        // accepted as true or false are decided by db, not by this file.
        db.Bool_Set (ref _Dressing.hats[Id].hair.common, db.db [Id] [_column.hair.common]);
        db.Bool_Set (ref _Dressing.hats[Id].hair.cover_Change, db.db [Id] [_column.hair.cover_Change]);
        db.Bool_Set (ref _Dressing.hats[Id].hair.back, db.db [Id] [_column.hair.back]);

        // The pivot offsets are parsed only when the lock cell is true. float.TryParse writes 0
        // for a cell that does not parse, so an empty pivot cell under a lock yields 0 rather than
        // keeping an earlier value.
        db.Bool_Set (ref _Dressing.hats[Id].pivot._lock, db.db [Id] [_column.pivot._lock]);
        if (_Dressing.hats[Id].pivot._lock) {
            float.TryParse (db.db [Id] [_column.pivot.upper.y], out _Dressing.hats[Id].pivot.upper.y);
            float.TryParse (db.db [Id] [_column.pivot.hair.y], out _Dressing.hats[Id].pivot.hair.y);
            float.TryParse (db.db [Id] [_column.pivot.hat.y], out _Dressing.hats[Id].pivot.hat.y);
            float.TryParse (db.db [Id] [_column.pivot.face.x.standard], out _Dressing.hats[Id].pivot.face.x.standard);
            float.TryParse (db.db [Id] [_column.pivot.face.x.side], out _Dressing.hats[Id].pivot.face.x.side);
            float.TryParse (db.db [Id] [_column.pivot.face.x.front], out _Dressing.hats[Id].pivot.face.x.front);
            float.TryParse (db.db [Id] [_column.pivot.eyes.x.standard_Interval], out _Dressing.hats[Id].pivot.eyes.x.standard_Interval);
            float.TryParse (db.db [Id] [_column.pivot.eyes.x.side], out _Dressing.hats[Id].pivot.eyes.x.side);
            float.TryParse (db.db [Id] [_column.pivot.eyes.y], out _Dressing.hats[Id].pivot.eyes.y);
            float.TryParse (db.db [Id] [_column.pivot.nose.y], out _Dressing.hats[Id].pivot.nose.y);
            float.TryParse (db.db [Id] [_column.pivot.lower.y], out _Dressing.hats[Id].pivot.lower.y);
        }
        // Every nose variant starts at Vector2.zero before Vector2_Set is given the row and its x
        // and y column indices, so a variant the helper leaves unset stays at zero.
        _Dressing.hats[Id].pivot.nose_Plus.position = new Vector2[_Dressing._face.nose.number];
        for (int i = 0; i < _Dressing.hats[Id].pivot.nose_Plus.position.Length; i++) {
            _Dressing.hats[Id].pivot.nose_Plus.position[i] = Vector2.zero;
            db.Vector2_Set (ref _Dressing.hats[Id].pivot.nose_Plus.position[i], Id, _column.pivot.nose_Plus.position[i].x, _column.pivot.nose_Plus.position[i].y);
        }

        // Only the exact texts Back and Front change the depth. Any other cell leaves face.depth
        // as it was, unlike the hat atlas above, which falls back to standard.
        if (db.db [Id] [_column.face.depth] == "Back") {
            Set (ref _Dressing.hats[Id].face.depth, _Image._depth.back);
        } else if (db.db [Id] [_column.face.depth] == "Front") {
            Set (ref _Dressing.hats[Id].face.depth, _Image._depth.front);
        }

        db.Bool_Set (ref _Dressing.hats[Id].face.disable.head, db.db [Id] [_column.face.disable.head]);
        db.Bool_Set (ref _Dressing.hats[Id].face.disable.brow, db.db [Id] [_column.face.disable.brow]);
        db.Bool_Set (ref _Dressing.hats[Id].face.disable.eyes, db.db [Id] [_column.face.disable.eyes]);
        db.Bool_Set (ref _Dressing.hats[Id].face.disable.eyes_Parts, db.db [Id] [_column.face.disable.eyes_Parts]);
        db.Bool_Set (ref _Dressing.hats[Id].face.disable.nose, db.db [Id] [_column.face.disable.nose]);
        db.Bool_Set (ref _Dressing.hats[Id].face.disable.beard, db.db [Id] [_column.face.disable.beard]);
        db.Bool_Set (ref _Dressing.hats[Id].face.disable.mouth, db.db [Id] [_column.face.disable.mouth]);
        db.Bool_Set (ref _Dressing.hats[Id].face.disable.face_Plus, db.db [Id] [_column.face.disable.face_Plus]);

        // Brow color comes as a lock and value pair from two columns, both filled by one helper
        // call.
        db.Enable_Color_Set (ref _Dressing.hats[Id].face.brow.color_.lock_, ref _Dressing.hats[Id].face.brow.color_.value, Id, _column.face.brow._lock, _column.face.brow.color);

        // Slot and portrait numbers are parsed for every row regardless of the pivot lock, and a
        // cell that fails to parse becomes 0.
        float.TryParse (db.db [Id] [_column.slot.position.x], out _Dressing.hats[Id].slot.position.x);
        float.TryParse (db.db [Id] [_column.slot.position.y], out _Dressing.hats[Id].slot.position.y);
        float.TryParse (db.db [Id] [_column.slot.pivot.upper.y], out _Dressing.hats[Id].slot.pivot.upper.y);
        float.TryParse (db.db [Id] [_column.slot.pivot.hair.y], out _Dressing.hats[Id].slot.pivot.hair.y);
        float.TryParse (db.db [Id] [_column.slot.pivot.hat.y], out _Dressing.hats[Id].slot.pivot.hat.y);
        // Stored as the raw cell text, without the str_Underline check that the hat slots use.
        _Dressing.hats[Id].slot.sprite.head.sprite_Name = db.db [Id] [_column.slot.sprite.head.sprite_Name];
        db.Bool_Set (ref _Dressing.hats[Id].slot.sprite.head.standard_Joint, db.db [Id] [_column.slot.sprite.head.standard_Joint]);

        // This chain has no else branch, so text outside these seven names leaves the hair atlas
        // unchanged instead of falling back to a default.
        if (db.db [Id] [_column.slot.sprite.hair.atlas] == "Male") {
            Set (ref _Dressing.hats[Id].slot.sprite.hair.atlas, _Dressing._hair.altas.male);
        } else if (db.db [Id] [_column.slot.sprite.hair.atlas] == "Female_Middle_Common") {
            Set (ref _Dressing.hats[Id].slot.sprite.hair.atlas, _Dressing._hair.altas.female.middle.common);
        } else if (db.db [Id] [_column.slot.sprite.hair.atlas] == "Female_Middle_Other") {
            Set (ref _Dressing.hats[Id].slot.sprite.hair.atlas, _Dressing._hair.altas.female.middle.other);
        } else if (db.db [Id] [_column.slot.sprite.hair.atlas] == "Female_Short") {
            Set (ref _Dressing.hats[Id].slot.sprite.hair.atlas, _Dressing._hair.altas.female._short);
        } else if (db.db [Id] [_column.slot.sprite.hair.atlas] == "Female_Long") {
            Set (ref _Dressing.hats[Id].slot.sprite.hair.atlas, _Dressing._hair.altas.female._long);
        } else if (db.db [Id] [_column.slot.sprite.hair.atlas] == "Female_Other") {
            Set (ref _Dressing.hats[Id].slot.sprite.hair.atlas, _Dressing._hair.altas.female.other);
        } else if (db.db [Id] [_column.slot.sprite.hair.atlas] == "Small") {
            Set (ref _Dressing.hats[Id].slot.sprite.hair.atlas, _Dressing._hair.altas.small);
        }
        // Each hair sprite has its own enable flag and name, and Enable_String_Set fills both from
        // a single column.
        db.Enable_String_Set (ref _Dressing.hats[Id].slot.sprite.hair.upper.enable, ref _Dressing.hats[Id].slot.sprite.hair.upper.sprite_Name, Id, _column.slot.sprite.hair.upper);
        db.Enable_String_Set (ref _Dressing.hats[Id].slot.sprite.hair.lower.enable, ref _Dressing.hats[Id].slot.sprite.hair.lower.sprite_Name, Id, _column.slot.sprite.hair.lower);
        db.Enable_String_Set (ref _Dressing.hats[Id].slot.sprite.hair.back.enable, ref _Dressing.hats[Id].slot.sprite.hair.back.sprite_Name, Id, _column.slot.sprite.hair.back);

        float.TryParse (db.db [Id] [_column.portrait.sprite_Height], out _Dressing.hats[Id].portrait.sprite_Height);
        float.TryParse (db.db [Id] [_column.portrait.position_Offset_X], out _Dressing.hats[Id].portrait.position_Offset_X);

    }

    /// <summary>
    /// Passes hat's type and the expand.enable column to db. Both main_Menu and expand_Id go by
    /// ref, so this call may update either of them.
    /// </summary>
    void Progress__Check__Expand__Start (int Id) {
        db.Expand__Check__Start (_Dressing._type.hat, Id, _column.expand.enable, ref _progress.main_Menu, ref _progress.expand_Id, 0);
    }

    /// <summary>
    /// Only main_Menu goes by ref here; expand_Id is passed by value, so this call cannot change
    /// it.
    /// </summary>
    void Progress__Check__Expand__End (int Id) {
        db.Expand__Check__End (ref _progress.main_Menu, Id, _Dressing._type.hat, _progress.expand_Id);
    }

    /// <summary>
    /// Neither piece of expand state goes by ref, so this call reads the open group's expand_Id
    /// without changing any state in _progress.
    /// </summary>
    void Progress__Check__Expand__Icon (int Id) {
        db.Expand__Check__Icon (_Dressing._type.hat, _progress.expand_Id, Id, _column.expand.contain, _column.expand.icon);
    }

}
