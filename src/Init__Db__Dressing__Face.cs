/*
 * Loads the face dressing table and turns each row into face data, spread over several frames.
 * Init numbers the face ids and column indices through the inherited Order helpers, reads the CSV
 * into db.db, allocates one _Dressing.Faces per id and starts the database's progress count. Each
 * Progress call then handles up to per_Frame rows. For every row, Progress_ updates the
 * expand-group state in _progress, fills the common entry with data name and price, maps each face
 * part's cell text to an id, and then sets the head slot color. Row Id of the table and faces[Id]
 * share one index, so the table's rows must follow the order that Id_ numbers.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Init must run before Progress, because Progress reads db.db, _column and _Dressing.faces, and
/// Init fills all three.
/// </summary>
public class Init__Db__Dressing__Face : MyBehaviour {
    /// <summary>
    /// Holds the loaded table (db.db) and the shared helpers that parse cells, set prices and
    /// colors, and track load progress.
    /// </summary>
    public Init__Database db;
    /// <summary>
    /// In this code it is called only from Init, through Common__Container.
    /// </summary>
    public Init__Db__Dressing dressing;
    public Init__Db__Dressing__Face__Eyes eyes;
    public Init__Db__Dressing__Face__Eyes_Plus eyes_Plus;
    public Init__Db__Dressing__Face__Eyes_Parts eyes_Parts;
    public Init__Db__Dressing__Face__Brow brow;
    public Init__Db__Dressing__Face__Nose nose;
    public Init__Db__Dressing__Face__Face_Plus face_Plus;
    public Init__Db__Dressing__Face__Beard beard;
    public Init__Db__Dressing__Face__Mouth mouth;
    /// <summary>
    /// Holds column indices into each table row. Column_ fills them, and every Progress step reads
    /// its cells through them.
    /// </summary>
    readonly _Column _column = new _Column( );
    /// <summary>
    /// Carries the expand-group state (main_Menu and expand_Id) from one row to the next, and
    /// across frames, while Progress runs.
    /// </summary>
    readonly Init__Db__Dressing._Progress _progress = new Init__Db__Dressing._Progress( );

    /// <summary>
    /// The order of these steps matters. Id_ runs first because its last call sets numbers[face],
    /// which sizes faces and the progress total. Column_ must run before any Progress, so that cell
    /// lookups use filled-in column indices.
    /// </summary>
    public void Init( ) {
        Id_( );
        Column_( );
        // Reads the face CSV and its headline into db.db. Each row is later read as
        // db.db[Id][column].
        _Database.Read( ref db.db , db._path.dressing.face , db._headline.dressing.face , _Database._split.csv );
        // Runs once the ids are numbered and the table is loaded, and before the faces array is
        // allocated.
        dressing.Common__Container
        ( _Dressing._type.face );
        // Allocates one Faces slot per face id. If numbers[face] is N, the valid ids are 0 to N-1,
        // and Progress_ indexes faces, _commons and db.db with the same id.
        _Dressing.faces = new _Dressing.Types.Faces[ _Dressing._id.numbers[ _Dressing._type.face ] ];
        // Every element is constructed up front, so that the Progress__ methods can write into
        // faces[Id] fields directly.
        for ( int i = 0 ; i < _Dressing.faces.Length ; i++ )
            _Dressing.faces[ i ] = new _Dressing.Types.Faces( );
        // Starts the progress count with the total number of face rows to process.
        db.Progress__Start
        ( _Dressing._id.numbers[ _Dressing._type.face ] );
    }
    /// <summary>
    /// Numbers the faces through Order, with one counter shared by ref that starts at -1. Each call
    /// sees the counter as the previous call left it, so inserting, removing or moving a line can
    /// change the id of every face after it, and with it which table row each face reads. 95 face
    /// ids are handed to Order before numbers[face].
    /// </summary>
    void Id_( ) {
        int Id = -1;

        // Eyes
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_3 );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_2_5 );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Dot );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Circle );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Smile_A );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Smile_B );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Close );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Helpless_A );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Hostility );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Cross );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Crossover );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Ring.small );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Ring.large );
        Order( ref Id , ref _Dressing._id.face.eyes.brow_Dot__Eyes_2 );
        Order( ref Id , ref _Dressing._id.face.eyes.brow_2_5__Eyes_1_5 );
        Order( ref Id , ref _Dressing._id.face.eyes.brow_3__Eyes_Dot );
        Order( ref Id , ref _Dressing._id.face.eyes.brow_3_Outside__Eyes_Dot );
        Order( ref Id , ref _Dressing._id.face.eyes.brow_2__Eyes_Dot_Back );
        Order( ref Id , ref _Dressing._id.face.eyes.brow_3__Eyes_Dot_Back );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Cat_3_2 );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Cat_4_3 );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Panda );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Dot__Tear );
        Order( ref Id , ref _Dressing._id.face.eyes.eyes_Close__Tear );
        Order( ref Id , ref _Dressing._id.face.eyes.mario );
        Order( ref Id , ref _Dressing._id.face.eyes.brow_Dot_Pink__Eyes_3 );
        Order( ref Id , ref _Dressing._id.face.eyes.fire );
        Order( ref Id , ref _Dressing._id.face.eyes.glasses.no_Frame.black_Blue );
        Order( ref Id , ref _Dressing._id.face.eyes.glasses.no_Frame.black_Grey );
        Order( ref Id , ref _Dressing._id.face.eyes.glasses.frame.black_Blue );
        Order( ref Id , ref _Dressing._id.face.eyes.glasses.frame.black_Grey );
        Order( ref Id , ref _Dressing._id.face.eyes.glasses.flat_Upper_Black );

        // Mouth
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_3__Mouth_Dot );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_2_5__Mouth_2__1_5 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Dot__Mouth_Dot_A );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Dot__Mouth_Dot_B );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Dot__Mouth_3_1 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Dot__Mouth_3_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Circle__Mouth_Dot );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Smile.a.mouth_Dot );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Smile.a.mouth_1_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Smile.b.mouth_1_1 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Smile.b.mouth_2_1 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Close_2__Mouth_2_1 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Close_2_5__Mouth_2_1 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Close_2__Mouth_3_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Helpless_A__Mouth_3_1 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Helpless_A__Mouth_3_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Dot__Mouth_Notch_Right_3_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Dot_Right_Squint__Mouth_Smile_5__1_5 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_2__Mouth_Smile_7_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Dot__Mouth_Smile_7_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_2__Mouth_Sad_5_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Hostility__Mouth_1_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Emoji_Small__Mouth_Smile_Side_4_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Emoji_Large__Mouth_Notch_Right_3_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Alien__Mouth_Dot );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Ring.small.mouth_Dot );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Ring.small.mouth_2_1 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Ring.large.mouth_Dot );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Ring.large.mouth_3_1 );
        Order( ref Id , ref _Dressing._id.face.mouth.brow_Dot__Eyes_2__Mouth_Dot );
        Order( ref Id , ref _Dressing._id.face.mouth.brow_Slant_2_2__Eyes_2__Mouth_Dot );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Cat_3_2__Mouth_Cat_3_5__1 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Cat_4_3__Mouth_Dot );
        Order( ref Id , ref _Dressing._id.face.mouth.brow_Arc_3_2_2_1_Inside__Eyes_Cat_4_3__Mouth_Dot );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Dot__Brow_3_1_Sp1_High__Mouth_Dot );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Dot_Back__Brow_3_1_Sp1_High__Mouth_Dot );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Evil__Mouth_Evil_5_1 );
        Order( ref Id , ref _Dressing._id.face.mouth.glasses.no_Frame.black_Blue__Mouth_2_1 );
        Order( ref Id , ref _Dressing._id.face.mouth.glasses.no_Frame.black_Grey__Mouth_2_1 );
        Order( ref Id , ref _Dressing._id.face.mouth.glasses.frame.black_Blue__Mouth_1_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.glasses.frame.black_Grey__Mouth_1_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Slant_2_2__Monocle_Grey_Grey__Mouth_Asymmetry );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Trapezoid_Right_3_1_Inside__Glasses_Heisei_Anchor_Red__Brow_Arc_3_5_1_5_Inside__Mouth_Lip_Thick_3_2 );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Dot__Face_Dot );
        Order( ref Id , ref _Dressing._id.face.mouth.eyes_Dot__Face_2_1 );

        // Nose
        Order( ref Id , ref _Dressing._id.face.nose.eyes_3__Nose_Dot );
        Order( ref Id , ref _Dressing._id.face.nose.eyes_Helpless_B__Nose_2_2 );
        Order( ref Id , ref _Dressing._id.face.nose.eyes_Skull__Nose_Dot_Black );
        Order( ref Id , ref _Dressing._id.face.nose.eyes_Sans__Nose_Dot_Black__Mouth_Sans );

        // Beard
        Order( ref Id , ref _Dressing._id.face.beard.eyes_Dot__Beard_n_Solid_5_2_1_1 );
        Order( ref Id , ref _Dressing._id.face.beard.eyes_Dot__Brow_Slant_3_2_Sp3__Beard_n_Dent_5_3_1_2 );

        // Plus
        Order( ref Id , ref _Dressing._id.face.plus.eyes_Dot__Mouth_Dot_Pink__Face_Dot_Narrow );
        Order( ref Id , ref _Dressing._id.face.plus.eyes_Dot__Mouth_Dot_Pink__Face_2_1_Narrow );
        Order( ref Id , ref _Dressing._id.face.plus.brow_Dot__Eyes_2__Mouth_Dot__Face_2_1_Narrow );

        // Other        
        Order( ref Id , ref _Dressing._id.face.other.eyes_2_Socket );
        Order( ref Id , ref _Dressing._id.face.other.eyes_Dot_Socket_2 );
        Order( ref Id , ref _Dressing._id.face.other.eyes_Dot_Socket_2_3 );
        Order( ref Id , ref _Dressing._id.face.other.eyes_2_Down_Socket_2_3 );
        Order( ref Id , ref _Dressing._id.face.other.eyes_Dot_Socket_Sharp );
        Order( ref Id , ref _Dressing._id.face.other.eyes_Dot_Right_Socket );
        Order( ref Id , ref _Dressing._id.face.other.brow_Arc_3_2_1_2_Inside__Eyes_Dot_Socket_2 );
        Order( ref Id , ref _Dressing._id.face.other.brow_Arc_3_2_2_2_Inside__Eyes_Dot_Socket_2 );
        // empty is numbered like any other face, so it has its own table row and its own faces
        // slot.
        Order( ref Id , ref _Dressing._id.face.empty );

        // This call must stay last. Init uses the value it produces as the faces array length and
        // the progress total.
        Order( ref Id , ref _Dressing._id.numbers[ _Dressing._type.face ] );

    }
    /// <summary>
    /// Numbers the column indices with a counter that starts at -1. This sequence has to match the
    /// column layout of the face table, because every field is later used as a cell index in
    /// db.db[Id][...]. names is handed to Orders as a five-entry array, ahead of the expand
    /// columns.
    /// </summary>
    void Column_( ) {
        int I = -1;

        Orders( ref I , ref _column.names );
        // The three expand columns come right after names. Progress_ reads enable and contain to
        // choose a branch, and the icon helper reads contain and icon.
        Order( ref I , ref _column.expand.enable );
        Order( ref I , ref _column.expand.contain );
        Order( ref I , ref _column.expand.icon );
        Order( ref I , ref _column.price );
        Order( ref I , ref _column.data_Name );
        // eyes uses three columns, id followed by the x and y offsets, all read in Progress__Eyes.
        Order( ref I , ref _column.eyes.id );
        Order( ref I , ref _column.eyes.position_Offset.x );
        Order( ref I , ref _column.eyes.position_Offset.y );
        Order( ref I , ref _column.eyes_Plus );
        Order( ref I , ref _column.eyes_Parts.enable );
        Order( ref I , ref _column.eyes_Parts.id );
        Order( ref I , ref _column.eyes_Parts.position_Offset.y );
        Order( ref I , ref _column.brow );
        Order( ref I , ref _column.nose.enable );
        Order( ref I , ref _column.nose.id );
        Order( ref I , ref _column.face_Plus );
        Order( ref I , ref _column.beard.enable );
        Order( ref I , ref _column.beard.id );
        Order( ref I , ref _column.mouth );
        // This is the last column numbered for a row. Progress_ passes it to Color_Set for the
        // head slot.
        Order( ref I , ref _column.slot.head.color );
    }
    public void Column__Sprite( ref int I , ref _Face_Sprite Sprite ) {
        Sprite = new _Face_Sprite( );
        Order( ref I , ref Sprite.sprite_Name );
        Order( ref I , ref Sprite.size.w );
        Order( ref I , ref Sprite.size.h );
        Order( ref I , ref Sprite.scale.x );
        Order( ref I , ref Sprite.scale.y );
        Order( ref I , ref Sprite.position.x );
        Order( ref I , ref Sprite.position.y );
    }
    /// <summary>
    /// Fills each element of an existing array, in index order, through Column__Sprite. The caller
    /// must set the array length beforehand. Each element gets its indices after those of the
    /// element before it.
    /// </summary>
    public void Column__Sprites( ref int I , ref _Face_Sprite[ ] Sprites ) {
        for ( int i = 0 ; i < Sprites.Length ; i++ ) {
            Column__Sprite( ref I , ref Sprites[ i ] );
        }
    }
    /// <summary>
    /// Handles one frame's batch of rows, from db.progress up to but not including db.progress +
    /// per_Frame. For example, with progress 40 and per_Frame 10, rows 40 to 49 are processed,
    /// unless Progress__Check_Length returns true first. The start value is read from db.progress
    /// on each call.
    /// </summary>
    public void Progress( ) {
        int Progress = db.progress;
        int End_Progress = Progress + db._progress.per_Frame;

        for ( int i = Progress ; i < End_Progress ; i++ ) {
            Progress_( i );
            // This check runs after each row, so the batch stops right after the row for which it
            // returns true.
            if ( db.Progress__Check_Length( ) )
                return;
        }
    }
    /// <summary>
    /// Turns one table row into face data. While main_Menu is set, the row may open a new expand
    /// group. Otherwise, a row whose expand.enable is true, or whose expand.contain is not true,
    /// closes the current group and may open another. Any other row is treated as an icon inside
    /// the current group.
    /// </summary>
    void Progress_( int Id ) {
        if ( _progress.main_Menu )
            Progress__Check__Expand__Start( Id );
        else if
        ( db.Term_True( db.db[ Id ][ _column.expand.enable ] ) || ! db.Term_True( db.db[ Id ][ _column.expand.contain ] ) ) {
            // End runs before Start, so the previous group is closed before this row is checked as
            // the start of a new one.
            Progress__Check__Expand__End( Id );
            Progress__Check__Expand__Start( Id );
        } else Progress__Check__Expand__Icon( Id );
        // Runs for every row, whichever branch was taken above, using the main_Menu and expand_Id
        // as that branch left them.
        db.Expand__Check__Last
        ( ref _progress.main_Menu , Id , _Dressing._type.face , _progress.expand_Id );
        // data_Name and price go into the common entry for the face type, at the same index as
        // faces[Id].
        Set( ref _Dressing._commons[ _Dressing._type.face ][ Id ].data_Name , db.db[ Id ][ _column.data_Name ] );
        db.Price_Set
        ( db.db[ Id ][ _column.price ] , ref _Dressing._commons[ _Dressing._type.face ][ Id ].price );
        // Each part parser writes only its own fields of faces[Id] and reads only its own columns,
        // so their order here does not change the result.
        Progress__Eyes( Id );
        Progress__Eyes_Plus( Id );
        Progress__Eyes_Parts( Id );
        Progress__Brow( Id );
        Progress__Nose( Id );
        Progress__Face_Plus( Id );
        Progress__Beard( Id );
        Progress__Mouth( Id );
        // The head slot color is parsed last, from its own column.
        db.Color_Set
        ( ref _Dressing.faces[ Id ].slot.head.color , db.db[ Id ][ _column.slot.head.color ] );
    }
    void Progress__Eyes( int Id ) {
        // Each if has an empty body because Term__Progress__Eyes both tests and assigns; a true
        // result ends the chain. Matching is exact, case-sensitive string equality, so a cell such
        // as cat__3_2 matches nothing and falls through to eyeball__Rect__1_1.
        if ( Term__Progress__Eyes( Id , "Empty" , _Dressing._id._face.eyes.empty ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_1" , _Dressing._id._face.eyes.eyeball__Rect__1_1 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_1__Right_Squint" , _Dressing._id._face.eyes.eyeball__Rect__1_1__Right_Squint ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_2" , _Dressing._id._face.eyes.eyeball__Rect__1_2 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1__2_5" , _Dressing._id._face.eyes.eyeball__Rect__1__2_5 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_3" , _Dressing._id._face.eyes.eyeball__Rect__1_3 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__2_1" , _Dressing._id._face.eyes.eyeball__Rect__2_1 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__2_5__1" , _Dressing._id._face.eyes.eyeball__Rect__2_5__1 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Trapezoid__Right__3_1" , _Dressing._id._face.eyes.eyeball__Trapezoid__Right__3_1 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Circle__2" , _Dressing._id._face.eyes.eyeball__Circle__2 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Smile_A" , _Dressing._id._face.eyes.eyeball__Smile_A ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Smile_B" , _Dressing._id._face.eyes.eyeball__Smile_B ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Helpless_A" , _Dressing._id._face.eyes.eyeball__Helpless_A ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Helpless_B" , _Dressing._id._face.eyes.eyeball__Helpless_B ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Hostility" , _Dressing._id._face.eyes.eyeball__Hostility ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Cross" , _Dressing._id._face.eyes.eyeball__Cross ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Crossover" , _Dressing._id._face.eyes.eyeball__Crossover ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Right__Slant_Inside__2_2" , _Dressing._id._face.eyes.eyeball__Right__Slant_Inside__2_2 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_2___Socket__Top__Rect__1_1" , _Dressing._id._face.eyes.eyeball__Rect__1_2___Socket__Top__Rect__1_1 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_3___Socket__Top__Rect__1_1" , _Dressing._id._face.eyes.eyeball__Rect__1_3___Socket__Top__Rect__1_1 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_1___Socket__Top__Rect__3_1" , _Dressing._id._face.eyes.eyeball__Rect__1_1___Socket__Top__Rect__3_1 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_1___Socket__Top__Rect__3_1__Outside" , _Dressing._id._face.eyes.eyeball__Rect__1_1___Socket__Top__Rect__3_1__Outside ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_5__1___Socket__Top__Rect__2_5__1" , _Dressing._id._face.eyes.eyeball__Rect__1_5__1___Socket__Top__Rect__2_5__1 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_2___Socket__Slant_Outside__2_2" , _Dressing._id._face.eyes.eyeball__Rect__1_2___Socket__Slant_Outside__2_2 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_1__Left___Socket__Top__Rect__2_1" , _Dressing._id._face.eyes.eyeball__Rect__1_1__Left___Socket__Top__Rect__2_1 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_1__Left___Socket__Top__Rect__3_1" , _Dressing._id._face.eyes.eyeball__Rect__1_1__Left___Socket__Top__Rect__3_1 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_1__Right___Socket__Rect__1_1__Left" , _Dressing._id._face.eyes.eyeball__Rect__1_1__Right___Socket__Rect__1_1__Left ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_2___Socket__Outside__Rect__1_2" , _Dressing._id._face.eyes.eyeball__Rect__1_2___Socket__Outside__Rect__1_2 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_1__Down___Socket__Outside__Rect__1_2" , _Dressing._id._face.eyes.eyeball__Rect__1_1__Down___Socket__Outside__Rect__1_2 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_1___Socket__Large__Rect__2_3" , _Dressing._id._face.eyes.eyeball__Rect__1_1___Socket__Large__Rect__2_3 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_2__Down___Socket__Large__Rect__2_3" , _Dressing._id._face.eyes.eyeball__Rect__1_2__Down___Socket__Large__Rect__2_3 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_1___Socket__Sharp__3_2" , _Dressing._id._face.eyes.eyeball__Rect__1_1___Socket__Sharp__3_2 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_1___Socket__Circle__2" , _Dressing._id._face.eyes.eyeball__Rect__1_1___Socket__Circle__2 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_1___Socket__Circle__3" , _Dressing._id._face.eyes.eyeball__Rect__1_1___Socket__Circle__3 ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__1_1___Tear" , _Dressing._id._face.eyes.eyeball__Rect__1_1___Tear ) );
        else if ( Term__Progress__Eyes( Id , "Eyeball__Rect__2_1___Tear" , _Dressing._id._face.eyes.eyeball__Rect__2_1___Tear ) );
        else if ( Term__Progress__Eyes( Id , "Emoji_Small" , _Dressing._id._face.eyes.emoji_Small ) );
        else if ( Term__Progress__Eyes( Id , "Emoji_Large" , _Dressing._id._face.eyes.emoji_Large ) );
        else if ( Term__Progress__Eyes( Id , "Mario" , _Dressing._id._face.eyes.mario ) );
        else if ( Term__Progress__Eyes( Id , "Fire" , _Dressing._id._face.eyes.fire ) );
        else if ( Term__Progress__Eyes( Id , "Cat__3_2" , _Dressing._id._face.eyes.cat_3_2 ) );
        else if ( Term__Progress__Eyes( Id , "Cat__4_3" , _Dressing._id._face.eyes.cat_4_3 ) );
        else if ( Term__Progress__Eyes( Id , "Panda" , _Dressing._id._face.eyes.panda ) );
        else if ( Term__Progress__Eyes( Id , "Alien" , _Dressing._id._face.eyes.alien ) );
        else if ( Term__Progress__Eyes( Id , "Evil" , _Dressing._id._face.eyes.evil ) );
        else if ( Term__Progress__Eyes( Id , "Skull" , _Dressing._id._face.eyes.skull ) );
        else if ( Term__Progress__Eyes( Id , "Sans" , _Dressing._id._face.eyes.sans ) );
        else Set( ref _Dressing.faces[ Id ].eyes.id , _Dressing._id._face.eyes.eyeball__Rect__1_1 );
        // Reads the x and y offset columns into eyes.position_Offset for every row, including rows
        // whose eyes name did not match.
        db.Vector2_Set
        ( ref _Dressing.faces[ Id ].eyes.position_Offset , Id , _column.eyes.position_Offset.x , _column.eyes.position_Offset.y );
    }
    /// <summary>
    /// Returns true and sets faces[Face_Id].eyes.id only when the row's eyes cell equals Name
    /// exactly; on false nothing is written. The other Term__Progress__ methods below follow the
    /// same pattern, each for its own column and field.
    /// </summary>
    bool Term__Progress__Eyes( int Face_Id , string Name , int Eyes_Id ) {
        if ( db.db[ Face_Id ][ _column.eyes.id ] == Name ) {
            Set( ref _Dressing.faces[ Face_Id ].eyes.id , Eyes_Id );
            return true;
        }
        return false;
    }
    /// <summary>
    /// Empty is the only known name, and the fallback also assigns eyes_Plus.empty. So every row
    /// ends with eyes_Plus.empty, whatever the cell holds.
    /// </summary>
    void Progress__Eyes_Plus( int Id ) {
        if ( Term__Progress__Eyes_Plus
        ( Id , "Empty" , _Dressing._id._face.eyes_Plus.empty ) );
        else Set( ref _Dressing.faces[ Id ].eyes_Plus , _Dressing._id._face.eyes_Plus.empty );
    }
    bool Term__Progress__Eyes_Plus( int Face_Id , string Name , int Eyes_Plus_Id ) {
        if ( db.db[ Face_Id ][ _column.eyes_Plus ] == Name ) {
            Set( ref _Dressing.faces[ Face_Id ].eyes_Plus , Eyes_Plus_Id );
            return true;
        }
        return false;
    }
    /// <summary>
    /// The enable cell decides everything. When it parses as false, the id and position_Offset.y of
    /// faces[Id].eyes_Parts are not touched and keep whatever they already held.
    /// </summary>
    void Progress__Eyes_Parts( int Id ) {
        db.Bool_Set( ref _Dressing.faces[ Id ].eyes_Parts.enable , db.db[ Id ][ _column.eyes_Parts.enable ] );
        if ( _Dressing.faces[ Id ].eyes_Parts.enable ) {
            // The first matching name wins. An unknown name falls back to the no-frame blue_Light
            // glasses id.
            if ( Term__Progress__Eyes_Parts( Id , "Glasses_No_Frame__Blue_Light" , _Dressing._id._face.eyes_Parts.glasses.no_Frame.blue_Light ) )
                ;
            else if ( Term__Progress__Eyes_Parts( Id , "Glasses_No_Frame__Grey_30" , _Dressing._id._face.eyes_Parts.glasses.no_Frame.grey ) ) ;
            else if ( Term__Progress__Eyes_Parts( Id , "Glasses_Frame__Blue_Light" , _Dressing._id._face.eyes_Parts.glasses.frame.blue_Light ) ) ;
            else if ( Term__Progress__Eyes_Parts( Id , "Glasses_Frame__Grey_30" , _Dressing._id._face.eyes_Parts.glasses.frame.grey ) ) ;
            else if ( Term__Progress__Eyes_Parts( Id , "Glasses_Flat__Black" , _Dressing._id._face.eyes_Parts.glasses.flat.black ) ) ;
            else if ( Term__Progress__Eyes_Parts( Id , "Glasses_Heisei_Anchor__Red" , _Dressing._id._face.eyes_Parts.glasses.heisei_Anchor.red ) ) ;
            else if ( Term__Progress__Eyes_Parts( Id , "Monocle__Grey" , _Dressing._id._face.eyes_Parts.monocle.grey ) ) ;
            else Set( ref _Dressing.faces[ Id ].eyes_Parts.id , _Dressing._id._face.eyes_Parts.glasses.no_Frame.blue_Light );

            // float.TryParse leaves 0 in the offset when the cell is not a valid number, so a
            // blank or malformed cell yields 0 instead of throwing.
            float.TryParse
            ( db.db[ Id ][ _column.eyes_Parts.position_Offset.y ] , out _Dressing.faces[ Id ].eyes_Parts.position_Offset.y );
        }
    }
    bool Term__Progress__Eyes_Parts( int Face_Id , string Name , int Eyes_Parts_Id ) {
        if ( db.db[ Face_Id ][ _column.eyes_Parts.id ] == Name ) {
            Set( ref _Dressing.faces[ Face_Id ].eyes_Parts.id , Eyes_Parts_Id );
            return true;
        }
        return false;
    }
    /// <summary>
    /// A cell equal to str_Underline selects brow.empty, and so does any text that does not match.
    /// A misspelled brow name therefore gives brow.empty instead of an error.
    /// </summary>
    void Progress__Brow( int Id ) {
        if ( Term__Progress__Brow( Id , str_Underline , _Dressing._id._face.brow.empty ) );
        else if ( Term__Progress__Brow( Id , "Rect__3_1__High_2" , _Dressing._id._face.brow.rect._3_1__High_2 ) ) ;
        else if ( Term__Progress__Brow( Id , "Arc__Inside__3_2__1_2" , _Dressing._id._face.brow.arc.inside._3_2__1_2 ) ) ;
        else if ( Term__Progress__Brow( Id , "Arc__Inside__3_2__2_1" , _Dressing._id._face.brow.arc.inside._3_2__2_1 ) ) ;
        else if ( Term__Progress__Brow( Id , "Arc__Inside__3_2__2_2" , _Dressing._id._face.brow.arc.inside._3_2__2_2 ) ) ;
        else if ( Term__Progress__Brow( Id , "Arc__Outside__3_2__2_1__Space_3" , _Dressing._id._face.brow.arc.outside._3_2__2_1__Space_3 ) ) ;
        else if ( Term__Progress__Brow( Id , "Arc__Outside__3_5__1_5___2_5__2_5__1__Space_3" , _Dressing._id._face.brow.arc.outside._3_5__1_5___2_5__2_5__1__Space_3 ) ) ;
        else Set( ref _Dressing.faces[ Id ].brow , _Dressing._id._face.brow.empty );
    }
    bool Term__Progress__Brow( int Face_Id , string Name , int Brow_Id ) {
        if ( db.db[ Face_Id ][ _column.brow ] == Name ) {
            Set( ref _Dressing.faces[ Face_Id ].brow , Brow_Id );
            return true;
        }
        return false;
    }
    /// <summary>
    /// Gated by nose.enable, like the eyes parts: when it is false, nose.id is left as it was. When
    /// it is true, a name that does not match falls back to rect._1_1.
    /// </summary>
    void Progress__Nose( int Id ) {
        db.Bool_Set( ref _Dressing.faces[ Id ].nose.enable , db.db[ Id ][ _column.nose.enable ] );
        if ( _Dressing.faces[ Id ].nose.enable ) {
            if ( Term__Progress__Nose( Id , "Rect__1_1" , _Dressing._id._face.nose.rect._1_1 ) ) ;
            else if ( Term__Progress__Nose( Id , "Rect__1_1__Black" , _Dressing._id._face.nose.rect._1_1__Black ) ) ;
            else if ( Term__Progress__Nose( Id , "Rect__1_1__Skull" , _Dressing._id._face.nose.rect._1_1__Skull ) ) ;
            else if ( Term__Progress__Nose( Id , "Rect__2_2" , _Dressing._id._face.nose.rect._2_2 ) ) ;
            else Set( ref _Dressing.faces[ Id ].nose.id , _Dressing._id._face.nose.rect._1_1 );
        }
    }
    bool Term__Progress__Nose( int Face_Id , string Name , int Nose_Id ) {
        if ( db.db[ Face_Id ][ _column.nose.id ] == Name ) {
            Set( ref _Dressing.faces[ Face_Id ].nose.id , Nose_Id );
            return true;
        }
        return false;
    }
    /// <summary>
    /// Follows the same pattern as Progress__Brow: both str_Underline and text that does not match
    /// give face_Plus.empty.
    /// </summary>
    void Progress__Face_Plus( int Id ) {
        if ( Term__Progress__Face_Plus( Id , str_Underline , _Dressing._id._face.face_Plus.empty ) );
        else if ( Term__Progress__Face_Plus( Id , "Rect__1_1__Pink" , _Dressing._id._face.face_Plus.rect._1_1__Pink ) ) ;
        else if ( Term__Progress__Face_Plus( Id , "Rect__2_1__Pink" , _Dressing._id._face.face_Plus.rect._2_1__Pink ) ) ;
        else Set( ref _Dressing.faces[ Id ].face_Plus , _Dressing._id._face.face_Plus.empty );
    }
    bool Term__Progress__Face_Plus( int Face_Id , string Name , int Face_Plus_Id ) {
        if ( db.db[ Face_Id ][ _column.face_Plus ] == Name ) {
            Set( ref _Dressing.faces[ Face_Id ].face_Plus , Face_Plus_Id );
            return true;
        }
        return false;
    }
    /// <summary>
    /// Gated by beard.enable. When it is true, an unknown name falls back to n_Solid__5_2. When it
    /// is false, beard.id is not written.
    /// </summary>
    void Progress__Beard( int Id ) {
        db.Bool_Set( ref _Dressing.faces[ Id ].beard.enable , db.db[ Id ][ _column.beard.enable ] );
        if ( _Dressing.faces[ Id ].beard.enable ) {
            if ( Term__Progress__Beard( Id , "n_Solid__5_2" , _Dressing._id._face.beard.n_Solid__5_2 ) ) ;
            else if ( Term__Progress__Beard( Id , "n_Dent__5_3" , _Dressing._id._face.beard.n_Dent__5_3 ) ) ;
            else Set( ref _Dressing.faces[ Id ].beard.id , _Dressing._id._face.beard.n_Solid__5_2 );
        }
    }
    bool Term__Progress__Beard( int Face_Id , string Name , int Beard_Id ) {
        if ( db.db[ Face_Id ][ _column.beard.id ] == Name ) {
            Set( ref _Dressing.faces[ Face_Id ].beard.id , Beard_Id );
            return true;
        }
        return false;
    }
    /// <summary>
    /// Empty__Empty and Empty__Standard map to separate ids. Text that does not match gets
    /// empty.standard, not empty.empty.
    /// </summary>
    void Progress__Mouth( int Id ) {
        if ( Term__Progress__Mouth( Id , "Empty__Empty" , _Dressing._id._face.mouth.empty.empty ) );
        else if ( Term__Progress__Mouth( Id , "Empty__Standard" , _Dressing._id._face.mouth.empty.standard ) ) ;
        else if ( Term__Progress__Mouth( Id , "Rect__1_1" , _Dressing._id._face.mouth.rect._1_1 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Rect__1_1__Upper" , _Dressing._id._face.mouth.rect._1_1__Upper ) ) ;
        else if ( Term__Progress__Mouth( Id , "Rect__1_2" , _Dressing._id._face.mouth.rect._1_2 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Rect__2_1" , _Dressing._id._face.mouth.rect._2_1 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Rect__2__1_5" , _Dressing._id._face.mouth.rect._2__1_5 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Rect__3_1" , _Dressing._id._face.mouth.rect._3_1 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Rect__3_2" , _Dressing._id._face.mouth.rect._3_2 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Smile__5__1_5" , _Dressing._id._face.mouth.smile._5__1_5 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Smile__7_2" , _Dressing._id._face.mouth.smile._7_2 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Smile_Asymmetry__3__1_5" , _Dressing._id._face.mouth.smile.asymmetry._3__1_5 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Smile_Asymmetry__4__1_5" , _Dressing._id._face.mouth.smile.asymmetry._4__1_5 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Sad__5_2" , _Dressing._id._face.mouth.sad._5_2 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Notch_Right__3_2" , _Dressing._id._face.mouth.notch_Right._3_2 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Notch_Right__3_5__2" , _Dressing._id._face.mouth.notch_Right._3_5__2 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Lip_Thick__3_2" , _Dressing._id._face.mouth.lip_Thick__3_2 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Cat__3_5__1" , _Dressing._id._face.mouth.cat._3_5__1 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Evil__5_1" , _Dressing._id._face.mouth.evil._5_1 ) ) ;
        else if ( Term__Progress__Mouth( Id , "Sans__7_2" , _Dressing._id._face.mouth.sans._7_2 ) ) ;
        else Set( ref _Dressing.faces[ Id ].mouth , _Dressing._id._face.mouth.empty.standard );
    }
    bool Term__Progress__Mouth( int Face_Id , string Name , int Mouth_Id ) {
        if ( db.db[ Face_Id ][ _column.mouth ] == Name ) {
            Set( ref _Dressing.faces[ Face_Id ].mouth , Mouth_Id );
            return true;
        }
        return false;
    }
    /// <summary>
    /// Reads one sprite from row Line, using column indices laid out by Column__Sprite. When the
    /// name cell equals str_Underline, nothing is written, so enable and the other fields keep
    /// their previous values. Otherwise the sprite is enabled through True, and its name, size,
    /// scale and position are copied from their columns.
    /// </summary>
    public void Progress__Sprite( ref _Dressing._Face_Sprite Sprite , int Line , _Face_Sprite Column ) {
        if ( db.db[ Line ][ Column.sprite_Name ] != str_Underline ) {
            True( ref Sprite.enable );
            db.String_Set
            ( ref Sprite.sprite_Name , db.db[ Line ][ Column.sprite_Name ] );
            db.Vector2_Set
            ( ref Sprite.size , Line , Column.size.w , Column.size.h );
            db.Vector2_Set
            ( ref Sprite.scale , Line , Column.scale.x , Column.scale.y );
            db.Vector2_Set
            ( ref Sprite.position , Line , Column.position.x , Column.position.y );
        }
    }
    /// <summary>
    /// Passes both _progress fields by ref, so the database helper can update main_Menu and
    /// expand_Id in place for later rows.
    /// </summary>
    void Progress__Check__Expand__Start( int Id ) {
        db.Expand__Check__Start
        ( _Dressing._type.face , Id , _column.expand.enable
            , ref _progress.main_Menu , ref _progress.expand_Id , 0 );
    }
    /// <summary>
    /// Closes the current group using the expand_Id stored when that group was opened.
    /// </summary>
    void Progress__Check__Expand__End( int Id ) {
        db.Expand__Check__End
        ( ref _progress.main_Menu , Id , _Dressing._type.face , _progress.expand_Id );
    }
    /// <summary>
    /// Used for rows inside an open group. It reads the contain and icon columns against the
    /// current expand_Id.
    /// </summary>
    void Progress__Check__Expand__Icon( int Id ) {
        db.Expand__Check__Icon
        ( _Dressing._type.face , _progress.expand_Id , Id , _column.expand.contain , _column.expand.icon );
    }

    /// <summary>
    /// Holds column indices, not cell values: each int is a position within a table row. The nested
    /// objects are created inline, so Column_ can hand their fields to Order by ref without null
    /// checks.
    /// </summary>
    class _Column {

        // 생김새

        public int[ ]       names = new int[ 5 ];
        /// <summary>
        /// These are the columns Progress_ reads to decide each row's expand group.
        /// </summary>
        public Expand       expand = new Expand( );
        public int          price;
        public int          data_Name;
        public Eyes         eyes = new Eyes( );
        public int          eyes_Plus;
        public Eyes_Parts   eyes_Parts = new Eyes_Parts( );
        public int          brow;
        public Nose         nose = new Nose( );
        public int          face_Plus;
        public Beard        beard = new Beard( );
        public int          mouth;
        public Slot         slot = new Slot( );

        public class Expand {
            public int enable;
            public int contain;
            public int icon;
        }
        public class Eyes {
            public int                  id;
            public Position_Offset      position_Offset = new Position_Offset( );

            public class Position_Offset {
                public int x;
                public int y;
            }
        }
        /// <summary>
        /// Only a y offset column exists for eyes parts, and Progress__Eyes_Parts reads it only
        /// when enable is true.
        /// </summary>
        public class Eyes_Parts {
            public int                  enable;
            public int                  id;
            public Position_Offset      position_Offset = new Position_Offset( );

            public class Position_Offset {
                public int y;
            }
        }
        public class Nose {
            public int enable;
            public int id;
        }
        public class Beard {
            public int enable;
            public int id;
        }
        public class Slot {
            public Head head = new Head( );

            public class Head {
                public int color;
            }
        }
    }
    /// <summary>
    /// Holds seven column indices for one sprite. Column__Sprite fills them and Progress__Sprite
    /// reads them; the parsed values go into a _Dressing._Face_Sprite.
    /// </summary>
    public class _Face_Sprite {
        public int          sprite_Name;
        public Size         size = new Size( );
        public Scale        scale = new Scale( );
        public Position     position = new Position( );

        public class Size {
            public int w;
            public int h;
        }
        public class Scale {
            public int x;
            public int y;
        }
        public class Position {
            public int x;
            public int y;
        }
    }
}
