/*
 * Builds the sprite layers and colliders for home door tiles: a door bell, a family of full-size
 * doors and a family of small doors. _Set picks the family by tile Id. For a placed tile, the
 * family method first sets the collider from the tile's toggle state, then calls a shared Set
 * routine that names the sprite layers on ts, refreshes them and colours them. The Slot entry
 * points reuse those routines with the door forced open and facing right, but skip the world-only
 * steps of shifting, mirroring and moving to the front depth. All drawing goes through ts and the
 * layer arrays in its tp. The Sound predicates classify Ids by material and draw nothing.
 */
using UnityEngine;

public class Tile_Sprite__Home__Door : MyBehaviour {
    //Main
        public Manager mag;
        /// <summary>
        /// ts is the sprite helper whose tp holds the per-tile layer arrays (objs, sprites,
        /// sprite_Names) that the drawing calls here read and write; mag supplies the tile collider
        /// calls and the world bounds check.
        /// </summary>
        public Tile_Sprite__Manager ts;

        /// <summary>
        /// Entry point for one world tile. The bell is tested first as an exact Id match, then the
        /// full-size span, then the small span. Tiles, Depth, X and Y locate the tile whose stored
        /// toggle state and direction drive the door drawn here.
        /// </summary>
        public void _Set(Tile__Manager.Tile [,,] Tiles , int Depth , int X , int Y , int I , int J , int Id) {
            if (Term__Door__Bell(Id)) {
                Door__Bell(Id);
            }
            else if (Term__Door__Standard(Id)) {
                Door__Standard(Tiles , Depth , X , Y , I , J , Id);
            }
            else if (Term__Door__Small(Id)) {
                Door__Small(Tiles , Depth , X , Y , I , J , Id);
            }
            else {
                // Fallback for Ids outside all three door families: no name or colour changes, and
                // layer 0 is only redrawn as it stands.
                ts._Sprite_Refresh(0,Same);
            }
        }
    //Term_
        public bool Term__Door__Bell(int Id) {
            if (Id == _Tile.id.home.door.door_Bell) {
                return true;
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// The bell is a two-layer tile built by Sprite_Multi from one base name, then tinted white
        /// starting at layer 0. It has no toggle state, collider change, position offset or depth
        /// change here.
        /// </summary>
        public void Door__Bell(int Id) {
            ts.Sprite_Multi(Id,2,_door_Bell.sprite_Name);
            ts._Sprites_Color(_Palette.white,0,Same);
        }

        /// <summary>
        /// True for any full-size or small door, but not for the bell, which has its own
        /// exact-match test.
        /// </summary>
        public bool Term__Door(int Id) {
            if (Term__Door__Standard(Id) || 
                Term__Door__Small(Id) 
            ) {
                return true;
            }
            else {
                return false;
            }
        }

    //Door_
        public class _Door_Bell {
            /// <summary>
            /// Base name handed to Sprite_Multi, which builds the bell's two layers from it.
            /// </summary>
            public readonly string sprite_Name = "Tile_Door_Bell";
        }
        public _Door_Bell _door_Bell = new _Door_Bell();

        public class _Door {
            /// <summary>
            /// Horizontal shift used by Door__Position_Offset. It is multiplied by the door's
            /// direction value, so the sign of the direction decides which side an open door moves
            /// to.
            /// </summary>
            public readonly float position_X_offset = 5;
            public class Sprite_Name {
                /// <summary>
                /// Sprite names for each door kind. Many are prefixes rather than whole names:
                /// standard and glass_Window get a letter suffix, the open multi-layer kinds get
                /// per-layer suffixes (board, handle, glass or border), and the gate gets str_Close
                /// when shut.
                /// </summary>
                public readonly string 
                close = "Tile_Door_Close",
                standard = "Tile_Door_Standard",
                glass_Window = "Tile_Door_Glass_Window",
                wood = "Tile_Door_Wood",
                chinese_Bless = "Tile_Door_Chinese_Bless",
                _color = "Tile_Door_Color",
                color_Glass_Window = "Tile_Door_Color_Glass_Window",
                office = "Tile_Door_Office",
                fire = "Tile_Door_Fire",
                glass = "Tile_Door_Glass",
                gate = "Tile_Door_Gate"
                ;
                /// <summary>
                /// Closed doors are drawn as two layers, a door body and a handle, except the gate
                /// and small doors, which are one sprite.
                /// </summary>
                public class _Close {
                    public class Door {
                        /// <summary>
                        /// Closed body sprite. light_Glass is used by glass doors, and standard by
                        /// every other closed full-size kind except the gate, which has no separate
                        /// body layer.
                        /// </summary>
                        public readonly string 
                        light = "Tile_Door_Close_Door_Light" , 
                        light_Glass = "Tile_Door_Close_Door_Light_Glass" ,
                        standard = "Tile_Door_Close_Door_Standard"
                        ;
                    }
                    public Door door = new Door();

                    public class Handle {
                        /// <summary>
                        /// Closed handle sprite. Glass doors take light_4, and the other kinds pick
                        /// standard_2 or standard_4 per kind, whatever their open layer count.
                        /// </summary>
                        public readonly string 
                        light_4 = "Tile_Door_Close_Handle_Light_4" ,
                        standard_2 = "Tile_Door_Close_Handle_Standard_2" ,
                        standard_4 = "Tile_Door_Close_Handle_Standard_4"
                        ;
                    }
                    public Handle handle = new Handle();
                }
                public _Close _close = new _Close();

                public class Small {
                    /// <summary>
                    /// Small door names. Door__Small__Set appends str_Close to the chosen name when
                    /// the door is off, so a closed small door draws this name plus that suffix.
                    /// </summary>
                    public readonly string 
                    standard = "Tile_Door_Small_Standard" ,
                    gate = "Tile_Door_Small_Gate"
                    ;
                }
                public Small small = new Small();
            }
            public Sprite_Name sprite_Name = new Sprite_Name();
        }
        /// <summary>
        /// Single instance whose nested readonly names are read throughout the Set routines.
        /// </summary>
        public _Door _door = new _Door();

    //Term_
        public bool Term__Door__Sound__Standard(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.standard.a.brown_B_Light , _Tile.id.home.door.fire) || 
                Id.Inside_Equal(_Tile.id.home.door.small.standard.brown_B_Light , _Tile.id.home.door.small.standard.grey) 
            ) {
                return true;
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// Uses the same bounds as Term__Door__Glass.
        /// </summary>
        public bool Term__Door__Sound__Glass(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.glass.white , _Tile.id.home.door.glass.black)) {
                return true;
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// Exact matches only: the full-size gate and the small gate.
        /// </summary>
        public bool Term__Door__Sound__Iron(int Id) {
            if (Id == _Tile.id.home.door.gate || Id == _Tile.id.home.door.small.gate) {
                return true;
            }
            else {
                return false;
            }
        }
    

        /// <summary>
        /// Shifts and mirrors an open door placed in the world. Slot previews and closed doors are
        /// left as they are, and State must equal on exactly. For a direction value d, the objects
        /// in ts.tp.objs get 5 * d added to their X position and their X scale multiplied by d. A
        /// negative d therefore both shifts them the other way and flips them.
        /// </summary>
        void Door__Position_Offset(bool Is_Slot , int State , int Direction) {
            if (Is_Slot == false && State == on) {
                int _direction = Direction;
                if (_direction == 0) {
                    // A zero direction becomes right. Without this step the X scale would be
                    // multiplied by zero, collapsing the sprite to no width, and the offset would
                    // also be zero.
                    Set(ref _direction , right);
                }
                PosAddsX(ts.tp.objs , _door.position_X_offset * _direction);
                ScaleMultiplysX(ts.tp.objs , _direction);
            }
        }
        /// <summary>
        /// Moves the sprite layers of an open world door to the tiles_Front depth. Closed doors and
        /// slot previews keep their depth. Only the full-size routine calls this; Door__Small__Set
        /// does not.
        /// </summary>
        void Door__Open__Depth(bool Is_Slot , int State) {
            if (Is_Slot == false && State == on) {
                Sprites_Depth(ref ts.tp.sprites , _Sprite.depth.tiles_Front,0,Same);
            }
        }

        /// <summary>
        /// The full-size family is the span from standard.a.brown_B_Light up to gate, with the
        /// bounds as Inside_Equal treats them. The sub-kind predicates below split this span, and
        /// Door__Standard__Set tries them in a fixed order.
        /// </summary>
        public bool Term__Door__Standard(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.standard.a.brown_B_Light , _Tile.id.home.door.gate)) {
                return true;
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// Sub-kind tests used by Door__Standard__Set. Range tests cover the colour variants of one
        /// kind. Exact tests are kinds with a single Id, such as B, E, F, Chinese_Bless, Fire and
        /// Gate.
        /// </summary>
        bool Term__Door__Standard__A(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.standard.a.brown_B_Light , _Tile.id.home.door.standard.a.grey)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Standard__B(int Id) {
            if (Id == _Tile.id.home.door.standard.b.brown_B_Light) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Standard__C(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.standard.c.brown_B_Middle , _Tile.id.home.door.standard.c.black)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Standard__D(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.standard.d.brown_B_Middle , _Tile.id.home.door.standard.d.white)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Standard__E(int Id) {
            if (Id == _Tile.id.home.door.standard.e.brown_B_Middle) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Standard__F(int Id) {
            if (Id == _Tile.id.home.door.standard.f.brown_B_Middle) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Glass_Window__A(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.glass_Window.a.brown_B_Middle , _Tile.id.home.door.glass_Window.a.black)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Glass_Window__B(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.glass_Window.b.brown_B_Dark , _Tile.id.home.door.glass_Window.b.black)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Glass_Window__C(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.glass_Window.c.brown_B_Middle , _Tile.id.home.door.glass_Window.c.black)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Glass_Window__D(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.glass_Window.d.brown_B_Dark , _Tile.id.home.door.glass_Window.d.black)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Glass_Window__E(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.glass_Window.e.brown_B_Dark , _Tile.id.home.door.glass_Window.e.black)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Wood(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.wood.brown_B_Middle , _Tile.id.home.door.wood.brown_A_Middle)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Chinese_Bless(int Id) {
            if (Id == _Tile.id.home.door.chinese_Bless) {
                return true;
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// Span from _color.white to _color.grey. Door__Standard__Set gives each listed Id in it
        /// its own body colour.
        /// </summary>
        bool Term__Door__Color(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door._color.white , _Tile.id.home.door._color.grey)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Color__Glass_Window(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.color_Glass_Window.white , _Tile.id.home.door.color_Glass_Window.blue_B)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Office(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.office.grey_Light , _Tile.id.home.door.office.white)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Fire(int Id) {
            if (Id == _Tile.id.home.door.fire) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Glass(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.glass.white , _Tile.id.home.door.glass.black)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Gate(int Id) {
            if (Id == _Tile.id.home.door.gate) {
                return true;
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// Shared closed-door layout. It resets the tile to two layers with an empty base name,
        /// writes the body name to layer 0 and the handle name to layer 1, then refreshes all
        /// layers. Callers colour the layers after it returns, passing the body colour first and
        /// the handle colour second.
        /// </summary>
        void Door__Standard__Sprite__Close(int Id , string Sprite_Name_Door , string Sprite_Name_Handle) {
            ts.Tile_Reset_Multi(Id,2,string.Empty,false);
            for (int x = 0 ; x < 2 ; x++) {
                switch (x) {
                    case 0:
                        ts._Set_Sprite_Name(Sprite_Name_Door,x);
                    break;
                    case 1:
                        ts._Set_Sprite_Name(Sprite_Name_Handle,x);
                    break;
                }
            }
            // Redraws both layers only once both names have been written.
            ts._Sprites_Refresh();
        }
        /// <summary>
        /// A closed door (state 0) goes through the toggle's own collider call, so it blocks
        /// movement. An open door becomes a platform, and the tile below it is cleared to empty
        /// where that row is inside the world (a door on row 0 has none).
        /// </summary>
        void Door__Standard(Tile__Manager.Tile [,,] Tiles , int Depth , int X , int Y , int I , int J , int Id) {
            // The collider depends only on the stored toggle state. That same state is passed to
            // the draw call below, so the collider and the sprite come from one value.
            if (Tiles[X,Y,Depth].toggle.state == off) {
                // Closed: the solid collider goes through mag.tile.toggle.Collider, not through
                // the Collider__Set call the small door uses.
                mag.tile.toggle.Collider(X , Y , Depth , mag.tile._collider.solid);
            }
            else {
                // Open: the door tile itself becomes a platform.
                mag.tile.Collider__Set(X , Y , Depth , mag.tile._collider.platform);
                // Guards the write to row Y - 1, so no collider is set outside the world's
                // vertical bounds.
                if (mag.tile.Inside__World__Y(Y - 1)) {
                    mag.tile.Collider__Set(X , Y - 1 , Depth , mag.tile._collider.empty);
                }
            }

            // Passing false for Is_Slot turns on the world-only offset and depth steps at the end
            // of Door__Standard__Set.
            Door__Standard__Set(Id , Tiles[X,Y,Depth].toggle.state , Tiles[X,Y,Depth].toggle.direction , false);
        }
        /// <summary>
        /// Preview draw. The door is forced open and facing right, and Is_Slot keeps its default
        /// true. The open sprites are built, but they are not shifted, mirrored or moved to the
        /// front depth, and no collider is touched.
        /// </summary>
        public void Door__Standard__Slot(int Id) {
            Door__Standard__Set(Id , on , right);
        }
        /// <summary>
        /// State 0 means closed, and any other value means open. Each door kind sets its layer
        /// count: closed is two layers (body and handle) except the one-sprite gate; open is one,
        /// two or three layers depending on the kind. Colours are applied after _Sprites_Refresh
        /// so they are not overwritten.
        /// </summary>
        void Door__Standard__Set(int Id , int State , int Direction , bool Is_Slot = true) {
                // At most one branch of this chain runs. An Id that passes Term__Door__Standard
                // but none of these tests changes no layers here, yet still reaches the offset and
                // depth steps at the end.
                if (Term__Door__Standard__A(Id)) { 
                    if (State == off) { 
                        // Closed A: two layers from the shared helper, then one two-colour call
                        // tints body and handle according to the variant Id.
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_2);

                        if (Id == _Tile.id.home.door.standard.a.brown_B_Light) {
                            ts._Sprite_Color(_Palette._brown.b._2 , _Palette._brown.b._4,Same); 
                        }
                        else if (Id == _Tile.id.home.door.standard.a.brown_A_Light) {
                            ts._Sprite_Color(_Palette._brown.a._2 , _Palette._brown.a._4,Same); 
                        }
                        else if (Id == _Tile.id.home.door.standard.a.grey) {
                            ts._Sprite_Color(_Palette._grey._60 , _Palette._grey._85,Same); 
                        }
                    }
                    else {
                        // Open A is a single sprite: only layer 0 is renamed to standard plus the
                        // A suffix and refreshed, and only one colour is applied.
                        ts._Set_Sprite_Name(_door.sprite_Name.standard + str_A,0);
                        ts._Sprite_Refresh(0,Same);

                        // The open colour is the variant's closed body colour. For example,
                        // brown_B_Light uses brown b 2 in both states and drops the brown b 4
                        // handle colour when open.
                        if (Id == _Tile.id.home.door.standard.a.brown_B_Light) {
                            ts._Sprite_Color(_Palette._brown.b._2,Same); 
                        }
                        else if (Id == _Tile.id.home.door.standard.a.brown_A_Light) {
                            ts._Sprite_Color(_Palette._brown.a._2,Same); 
                        }
                        else if (Id == _Tile.id.home.door.standard.a.grey) {
                            ts._Sprite_Color(_Palette._grey._60,Same); 
                        }
                    }
                }
                else if (Term__Door__Standard__B(Id)) { 
                    if (State == off) { 
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_2);
                        
                        if (Id == _Tile.id.home.door.standard.b.brown_B_Light) {
                            ts._Sprite_Color(_Palette._brown.b._2 , _Palette._brown.b._4,Same); 
                        }
                    }
                    else {
                        // Open B is likewise a single sprite, named standard plus the B suffix.
                        ts._Set_Sprite_Name(_door.sprite_Name.standard + str_B,0);
                        ts._Sprite_Refresh(0,Same);

                        if (Id == _Tile.id.home.door.standard.b.brown_B_Light) {
                            ts._Sprite_Color(_Palette._brown.b._2,Same); 
                        }
                    }
                }
                else if (Term__Door__Standard__C(Id)) {
                    if (State == off) { 
                        // C closes with the standard_4 handle rather than standard_2.
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_4);

                        if (Id == _Tile.id.home.door.standard.c.brown_B_Middle) {
                            ts._Sprite_Color(_Palette._brown.b._3 , _Palette._grey._30,Same); 
                        }
                        else if (Id == _Tile.id.home.door.standard.c.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._30,Same); 
                        }
                    }
                    else {
                        // Open C is two layers. Tile_Reset_Multi seeds both layer names with
                        // standard plus the C suffix, then the loop appends the board suffix to
                        // layer 0 and the handle suffix to layer 1. For example, layer 1 ends as
                        // "Tile_Door_Standard" + str_C + str_Handle.
                        ts.Tile_Reset_Multi(Id,2,_door.sprite_Name.standard + str_C,false);
                        for (int x = 0 ; x < 2 ; x++) {
                            switch (x) {
                                case 0:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Board;
                                break;
                                case 1:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Handle;
                                break;
                            }
                        }
                        // Refresh runs only after both names are complete, so each layer loads its
                        // final sprite.
                        ts._Sprites_Refresh();

                        // C uses the same colours open and closed.
                        if (Id == _Tile.id.home.door.standard.c.brown_B_Middle) {
                            ts._Sprite_Color(_Palette._brown.b._3 , _Palette._grey._30,Same); 
                        }
                        else if (Id == _Tile.id.home.door.standard.c.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._30,Same); 
                        }
                    }
                }
                else if (Term__Door__Standard__D(Id)) {
                    if (State == off) { 
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_2);

                        if (Id == _Tile.id.home.door.standard.d.brown_B_Middle) {
                            ts._Sprite_Color(_Palette._brown.b._2 , _Palette._brown.b._4,Same); 
                        }
                        else if (Id == _Tile.id.home.door.standard.d.brown_B_Dark) {
                            ts._Sprite_Color(_Palette._brown.b._4 , _Palette._grey._50,Same); 
                        }
                        else if (Id == _Tile.id.home.door.standard.d.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._50,Same); 
                        }
                        else if (Id == _Tile.id.home.door.standard.d.white) {
                            ts._Sprite_Color(_Palette._grey._5 , _Palette._grey._50,Same); 
                        }
                    }
                    else {
                        // Open D uses the same two-layer board and handle build as C.
                        ts.Tile_Reset_Multi(Id,2,_door.sprite_Name.standard + str_D,false);
                        for (int x = 0 ; x < 2 ; x++) {
                            switch (x) {
                                case 0:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Board;
                                break;
                                case 1:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Handle;
                                break;
                            }
                        }
                        ts._Sprites_Refresh();

                        // Unlike C, D changes colour when opened. For brown_B_Middle the body
                        // stays brown b 2 and the handle goes from brown b 4 to brown b 3. For the
                        // dark, black and white variants the handle goes from grey 50 to grey 30.
                        if (Id == _Tile.id.home.door.standard.d.brown_B_Middle) {
                            ts._Sprite_Color(_Palette._brown.b._2 , _Palette._brown.b._3,Same); 
                        }
                        else if (Id == _Tile.id.home.door.standard.d.brown_B_Dark) {
                            ts._Sprite_Color(_Palette._brown.b._4 , _Palette._grey._30,Same); 
                        }
                        else if (Id == _Tile.id.home.door.standard.d.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._30,Same); 
                        }
                        else if (Id == _Tile.id.home.door.standard.d.white) {
                            ts._Sprite_Color(_Palette._grey._5 , _Palette._grey._30,Same); 
                        }
                    }
                }
                else if (Term__Door__Standard__E(Id)) {
                    if (State == off) { 
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_2);

                        if (Id == _Tile.id.home.door.standard.e.brown_B_Middle) {
                            ts._Sprite_Color(_Palette._brown.b._3 , _Palette._brown.b._5,Same); 
                        }
                    }
                    else {
                        // Open E is one sprite, and this branch makes no colour call.
                        ts._Set_Sprite_Name(_door.sprite_Name.standard + str_E,0);
                        ts._Sprite_Refresh(0,Same);
                    }
                }
                else if (Term__Door__Standard__F(Id)) {
                    if (State == off) { 
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_4);

                        if (Id == _Tile.id.home.door.standard.f.brown_B_Middle) {
                            ts._Sprite_Color(_Palette._brown.b._3 , _Palette._brown.b._5,Same); 
                        }
                    }
                    else {
                        // Open F is also one sprite with no colour call. Closed F differs from
                        // closed E only in its standard_4 handle.
                        ts._Set_Sprite_Name(_door.sprite_Name.standard + str_F,0);
                        ts._Sprite_Refresh(0,Same);
                    }
                }
                else if (Term__Door__Glass_Window__A(Id)) {
                    if (State == off) { 
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_4);

                        if (Id == _Tile.id.home.door.glass_Window.a.brown_B_Middle) {
                            ts._Sprite_Color(_Palette._brown.b._3 , _Palette._brown.b._5,Same); 
                        }
                        else if (Id == _Tile.id.home.door.glass_Window.a.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._50,Same); 
                        }
                    }
                    else {
                        // Open glass-window doors are three layers: board, handle and glass. For
                        // A, the names are the glass_Window prefix plus str_A, followed by
                        // str_Board, str_Handle or str_Glass on layers 0, 1 and 2.
                        ts.Tile_Reset_Multi(Id,3,_door.sprite_Name.glass_Window + str_A,false);
                        for (int x = 0 ; x < 3 ; x++) {
                            switch (x) {
                                case 0:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Board;
                                break;
                                case 1:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Handle;
                                break;
                                case 2:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Glass;
                                break;
                            }
                        }
                        ts._Sprites_Refresh();

                        if (Id == _Tile.id.home.door.glass_Window.a.brown_B_Middle) {
                            ts._Sprite_Color(_Palette._brown.b._3 , _Palette._grey._30,Same); 
                        }
                        else if (Id == _Tile.id.home.door.glass_Window.a.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._30,Same); 
                        }
                        // The glass layer, index 2, is set to white after the body and handle
                        // colours.
                        ts._Sprite_Color(_Palette.white,2);
                    }
                }
                else if (Term__Door__Glass_Window__B(Id)) {
                    if (State == off) { 
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_4);

                        if (Id == _Tile.id.home.door.glass_Window.b.brown_B_Dark) {
                            ts._Sprite_Color(_Palette._brown.b._4 , _Palette._grey._50,Same); 
                        }
                        else if (Id == _Tile.id.home.door.glass_Window.b.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._50,Same); 
                        }
                    }
                    else {
                        // B uses the same three-layer build, and its open colours repeat its
                        // closed ones, the grey 50 handle included.
                        ts.Tile_Reset_Multi(Id,3,_door.sprite_Name.glass_Window + str_B,false);
                        for (int x = 0 ; x < 3 ; x++) {
                            switch (x) {
                                case 0:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Board;
                                break;
                                case 1:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Handle;
                                break;
                                case 2:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Glass;
                                break;
                            }
                        }
                        ts._Sprites_Refresh();

                        if (Id == _Tile.id.home.door.glass_Window.b.brown_B_Dark) {
                            ts._Sprite_Color(_Palette._brown.b._4 , _Palette._grey._50,Same); 
                        }
                        else if (Id == _Tile.id.home.door.glass_Window.b.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._50,Same); 
                        }
                        ts._Sprite_Color(_Palette.white,2);
                    }
                }
                else if (Term__Door__Glass_Window__C(Id)) {
                    // Glass-window C keeps the same colours open and closed, with a brown b 5
                    // handle on the brown variant.
                    if (State == off) { 
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_4);

                        if (Id == _Tile.id.home.door.glass_Window.c.brown_B_Middle) {
                            ts._Sprite_Color(_Palette._brown.b._3 , _Palette._brown.b._5,Same); 
                        }
                        else if (Id == _Tile.id.home.door.glass_Window.c.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._50,Same); 
                        }
                    }
                    else {
                        ts.Tile_Reset_Multi(Id,3,_door.sprite_Name.glass_Window + str_C,false);
                        for (int x = 0 ; x < 3 ; x++) {
                            switch (x) {
                                case 0:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Board;
                                break;
                                case 1:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Handle;
                                break;
                                case 2:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Glass;
                                break;
                            }
                        }
                        ts._Sprites_Refresh();

                        if (Id == _Tile.id.home.door.glass_Window.c.brown_B_Middle) {
                            ts._Sprite_Color(_Palette._brown.b._3 , _Palette._brown.b._5,Same); 
                        }
                        else if (Id == _Tile.id.home.door.glass_Window.c.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._50,Same); 
                        }
                        ts._Sprite_Color(_Palette.white,2);
                    }
                }
                else if (Term__Door__Glass_Window__D(Id)) {
                    if (State == off) { 
                        // D is the only glass-window kind that closes with the standard_2 handle;
                        // A, B, C and E use standard_4.
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_2);

                        if (Id == _Tile.id.home.door.glass_Window.d.brown_B_Dark) {
                            ts._Sprite_Color(_Palette._brown.b._4 , _Palette._grey._50,Same); 
                        }
                        else if (Id == _Tile.id.home.door.glass_Window.d.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._50,Same); 
                        }
                    }
                    else {
                        ts.Tile_Reset_Multi(Id,3,_door.sprite_Name.glass_Window + str_D,false);
                        for (int x = 0 ; x < 3 ; x++) {
                            switch (x) {
                                case 0:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Board;
                                break;
                                case 1:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Handle;
                                break;
                                case 2:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Glass;
                                break;
                            }
                        }
                        ts._Sprites_Refresh();

                        if (Id == _Tile.id.home.door.glass_Window.d.brown_B_Dark) {
                            ts._Sprite_Color(_Palette._brown.b._4 , _Palette._grey._30,Same); 
                        }
                        else if (Id == _Tile.id.home.door.glass_Window.d.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._30,Same); 
                        }
                        ts._Sprite_Color(_Palette.white,2);
                    }
                }
                else if (Term__Door__Glass_Window__E(Id)) {
                    // Type E uses the same grey 50 handle colour whether open or closed, unlike
                    // types A and D, whose open handles use grey 30.
                    if (State == off) { 
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_4);

                        if (Id == _Tile.id.home.door.glass_Window.e.brown_B_Dark) {
                            ts._Sprite_Color(_Palette._brown.b._4 , _Palette._grey._50,Same); 
                        }
                        else if (Id == _Tile.id.home.door.glass_Window.e.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._50,Same); 
                        }
                    }
                    else {
                        ts.Tile_Reset_Multi(Id,3,_door.sprite_Name.glass_Window + str_E,false);
                        for (int x = 0 ; x < 3 ; x++) {
                            switch (x) {
                                case 0:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Board;
                                break;
                                case 1:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Handle;
                                break;
                                case 2:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Glass;
                                break;
                            }
                        }
                        ts._Sprites_Refresh();

                        if (Id == _Tile.id.home.door.glass_Window.e.brown_B_Dark) {
                            ts._Sprite_Color(_Palette._brown.b._4 , _Palette._grey._50,Same); 
                        }
                        else if (Id == _Tile.id.home.door.glass_Window.e.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette._grey._50,Same); 
                        }
                        // As in every glass-window kind, the glass layer is set to white last.
                        ts._Sprite_Color(_Palette.white,2);
                    }
                }
                else if (Term__Door__Wood(Id)) {
                    if (State == off) { 
                        // Wood closes with the standard_4 handle. The variant picks brown b 3 or
                        // brown a 3 for the body, with a grey 85 handle on both.
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_4);

                        if (Id == _Tile.id.home.door.wood.brown_B_Middle) {
                            ts._Sprite_Color(_Palette._brown.b._3 , _Palette._grey._85,Same); 
                        }
                        else if (Id == _Tile.id.home.door.wood.brown_A_Middle) {
                            ts._Sprite_Color(_Palette._brown.a._3 , _Palette._grey._85,Same); 
                        }
                    }
                    else {
                        // Open wood is two layers, board then handle, built from the bare wood
                        // name with no letter suffix.
                        ts.Tile_Reset_Multi(Id,2,_door.sprite_Name.wood,false);
                        for (int x = 0 ; x < 2 ; x++) {
                            switch (x) {
                                case 0:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Board;
                                break;
                                case 1:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Handle;
                                break;
                            }
                        }
                        ts._Sprites_Refresh();

                        if (Id == _Tile.id.home.door.wood.brown_B_Middle) {
                            // Wood uses the same colours open and closed.
                            ts._Sprite_Color(_Palette._brown.b._3 , _Palette._grey._85,Same); 
                        }
                        else if (Id == _Tile.id.home.door.wood.brown_A_Middle) {
                            ts._Sprite_Color(_Palette._brown.a._3 , _Palette._grey._85,Same); 
                        }
                    }
                }
                else if (Term__Door__Chinese_Bless(Id)) {
                    if (State == off) { 
                        // Chinese_Bless is a single Id, so the inner Id check below always passes
                        // inside this branch.
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_2);

                        if (Id == _Tile.id.home.door.chinese_Bless) {
                            ts._Sprite_Color(_Palette._brown.b._2 , _Palette._grey._30,Same); 
                        }
                    }
                    else {
                        // Open Chinese_Bless is one sprite with no colour call here.
                        ts._Set_Sprite_Name(_door.sprite_Name.chinese_Bless,0);
                        ts._Sprite_Refresh(0,Same);
                    }
                }
                else if (Term__Door__Color(Id)) {
                    // Colour doors colour in two stages. This branch sets only handle layer 1, and
                    // the chain after the if/else sets body layer 0 for both states.
                    if (State == off) { 
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_2);
                        // The closed handle is grey 30; the body colour is applied after the
                        // if/else.
                        ts._Sprite_Color(_Palette._grey._30,1);
                    }
                    else {
                        ts.Tile_Reset_Multi(Id,2,_door.sprite_Name._color,false);
                        for (int x = 0 ; x < 2 ; x++) {
                            switch (x) {
                                case 0:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Board;
                                break;
                                case 1:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Handle;
                                break;
                            }
                        }
                        ts._Sprites_Refresh();
                        // The open handle is white, unlike the grey 30 closed handle.
                        ts._Sprite_Color(_Palette.white,1);
                    }

                    // This chain runs for both states, so a colour door keeps one body colour open
                    // or closed. For example, _color.red puts red 2.5 on layer 0 in both states.
                    // An Id in the span that is not listed here gets no body colour call.
                    if (Id == _Tile.id.home.door._color.white) {
                        ts._Sprite_Color(_Palette.white,0);
                    }
                    else if (Id == _Tile.id.home.door._color.red) {
                        ts._Sprite_Color(_Palette._red._2_5,0);
                    }
                    else if (Id == _Tile.id.home.door._color.orange_A) {
                        ts._Sprite_Color(_Palette._orange.a._2_5,0);
                    }
                    else if (Id == _Tile.id.home.door._color.orange_B) {
                        ts._Sprite_Color(_Palette._orange.b._2_75,0);
                    }
                    else if (Id == _Tile.id.home.door._color.yellow) {
                        ts._Sprite_Color(_Palette._yellow._3,0);
                    }
                    else if (Id == _Tile.id.home.door._color.green_A) {
                        ts._Sprite_Color(_Palette._green.a._3,0);
                    }
                    else if (Id == _Tile.id.home.door._color.green_B) {
                        ts._Sprite_Color(_Palette._green.b._3,0);
                    }
                    else if (Id == _Tile.id.home.door._color.greenblue) {
                        ts._Sprite_Color(_Palette._greenblue._2,0);
                    }
                    else if (Id == _Tile.id.home.door._color.blue_A) {
                        ts._Sprite_Color(_Palette._blue.a._2_5,0);
                    }
                    else if (Id == _Tile.id.home.door._color.blue_B) {
                        ts._Sprite_Color(_Palette._blue.b._2_5,0);
                    }
                    else if (Id == _Tile.id.home.door._color.purple_B) {
                        ts._Sprite_Color(_Palette._purple.b._2_25,0);
                    }
                    else if (Id == _Tile.id.home.door._color.pink_A) {
                        ts._Sprite_Color(_Palette._pink.a._1_75,0);
                    }
                    else if (Id == _Tile.id.home.door._color.brown_B) {
                        ts._Sprite_Color(_Palette._brown.b._2_5,0);
                    }
                    else if (Id == _Tile.id.home.door._color.black) {
                        ts._Sprite_Color(_Palette._grey._85,0);
                    }
                    else if (Id == _Tile.id.home.door._color.grey) {
                        ts._Sprite_Color(_Palette._grey._50,0);
                    }
                }
                else if (Term__Door__Color__Glass_Window(Id)) {
                    // Colour glass-window doors split colouring the same way as colour doors, but
                    // open with three layers.
                    if (State == off) { 
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_4);
                        ts._Sprite_Color(_Palette._grey._30,1);
                    }
                    else {
                        ts.Tile_Reset_Multi(Id,3,_door.sprite_Name.color_Glass_Window,false);
                        for (int x = 0 ; x < 3 ; x++) {
                            switch (x) {
                                case 0:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Board;
                                break;
                                case 1:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Handle;
                                break;
                                case 2:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Glass;
                                break;
                            }
                        }
                        ts._Sprites_Refresh();
                        // One call colours the two layers from index 1: grey 30 for the handle and
                        // white for the glass.
                        ts._Sprite_Color(_Palette._grey._30,_Palette.white,1);
                    }

                    // Body colour for both states; four variants are listed.
                    if (Id == _Tile.id.home.door.color_Glass_Window.white) {
                        ts._Sprite_Color(_Palette.white,0);
                    }
                    else if (Id == _Tile.id.home.door.color_Glass_Window.red) {
                        ts._Sprite_Color(_Palette._red._2_5,0);
                    }
                    else if (Id == _Tile.id.home.door.color_Glass_Window.green_B) {
                        ts._Sprite_Color(_Palette._green.b._3,0);
                    }
                    else if (Id == _Tile.id.home.door.color_Glass_Window.blue_B) {
                        ts._Sprite_Color(_Palette._blue.b._2_5,0);
                    }
                }
                else if (Term__Door__Office(Id)) {
                    if (State == off) { 
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_2);

                        if (Id == _Tile.id.home.door.office.grey_Light) {
                            ts._Sprite_Color(_Palette._grey._15 , _Palette._grey._50,Same); 
                        }
                        else if (Id == _Tile.id.home.door.office.white) {
                            ts._Sprite_Color(_Palette.white , _Palette._grey._30,Same); 
                        }
                    }
                    else {
                        // Open office is two layers, board and glass, with no handle layer. Its
                        // glass therefore sits at index 1, not at index 2 as in glass-window
                        // doors.
                        ts.Tile_Reset_Multi(Id,2,_door.sprite_Name.office,false);
                        for (int x = 0 ; x < 2 ; x++) {
                            switch (x) {
                                case 0:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Board;
                                break;
                                case 1:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Glass;
                                break;
                            }
                        }
                        ts._Sprites_Refresh();

                        // The open body keeps the variant's closed body colour, and the glass
                        // layer is set to white.
                        if (Id == _Tile.id.home.door.office.grey_Light) {
                            ts._Sprite_Color(_Palette._grey._15,0);
                        }
                        else if (Id == _Tile.id.home.door.office.white) {
                            ts._Sprite_Color(_Palette.white,0);
                        }
                        ts._Sprite_Color(_Palette.white,1);
                    }
                }
                else if (Term__Door__Fire(Id)) {
                    // Fire is a single Id, so its inner Id check always passes inside this branch.
                    if (State == off) { 
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.standard , _door.sprite_Name._close.handle.standard_2);

                        if (Id == _Tile.id.home.door.fire) {
                            ts._Sprite_Color(_Palette._grey._15 , _Palette._grey._50,Same); 
                        }
                    }
                    else {
                        // Open fire is one sprite with no colour call here.
                        ts._Set_Sprite_Name(_door.sprite_Name.fire,0);
                        ts._Sprite_Refresh(0,Same);
                    }
                }
                else if (Term__Door__Glass(Id)) {
                    if (State == off) { 
                        // Glass doors are the only kind that closes with the light_Glass body and
                        // the light_4 handle.
                        Door__Standard__Sprite__Close(Id , _door.sprite_Name._close.door.light_Glass , _door.sprite_Name._close.handle.light_4);

                        if (Id == _Tile.id.home.door.glass.white) {
                            ts._Sprite_Color(_Palette.white , _Palette.white,Same); 
                        }
                        else if (Id == _Tile.id.home.door.glass.black) {
                            ts._Sprite_Color(_Palette._grey._85 , _Palette.white,Same); 
                        }
                    }
                    else {
                        // Open glass doors are a border layer and a glass layer, using the
                        // str_Border suffix instead of str_Board.
                        ts.Tile_Reset_Multi(Id,2,_door.sprite_Name.glass,false);
                        for (int x = 0 ; x < 2 ; x++) {
                            switch (x) {
                                case 0:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Border;
                                break;
                                case 1:
                                    ts.tp.sprite_Names[x] = ts.tp.sprite_Names[x] + str_Glass;
                                break;
                            }
                        }
                        ts._Sprites_Refresh();

                        if (Id == _Tile.id.home.door.glass.white) {
                            ts._Sprite_Color(_Palette.white,0);
                        }
                        else if (Id == _Tile.id.home.door.glass.black) {
                            // Black glass uses grey 95 for the open border but grey 85 for the
                            // closed body.
                            ts._Sprite_Color(_Palette._grey._95,0);
                        }
                        ts._Sprite_Color(_Palette.white,1);
                    }
                }
                else if (Term__Door__Gate(Id)) {
                    // The gate is one layer in both states: the gate name plus str_Close when
                    // closed, the bare gate name when open. It gets no colour here and is
                    // refreshed once after the name is chosen.
                    if (State == off) { 
                        ts._Set_Sprite_Name(_door.sprite_Name.gate + str_Close,0);
                    }
                    else {
                        ts._Set_Sprite_Name(_door.sprite_Name.gate,0);
                    }
                    ts._Sprite_Refresh(0,Same);
                }

            // World-only finishing steps, reached after any branch. Both check Is_Slot and State
            // themselves, so closed doors and slot previews pass through unchanged.
            Door__Position_Offset(Is_Slot , State , Direction);
            Door__Open__Depth(Is_Slot , State);
        }

        /// <summary>
        /// Small family span from small.standard.brown_B_Light to small.gate, which _Set tests
        /// after the full-size span.
        /// </summary>
        public bool Term__Door__Small(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.small.standard.brown_B_Light , _Tile.id.home.door.small.gate)) {
                return true;
            }
            else {
                return false;
            }
        }
        bool Term__Door__Small__Standard(int Id) {
            if (Id.Inside_Equal(_Tile.id.home.door.small.standard.brown_B_Light , _Tile.id.home.door.small.standard.grey)) {
                return true;
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// Same flow as Door__Standard but simpler. The collider is set directly with Collider__Set
        /// in both states, and the tile below is never cleared.
        /// </summary>
        void Door__Small(Tile__Manager.Tile [,,] Tiles , int Depth , int X , int Y , int I , int J , int Id) {
            if (Tiles[X,Y,Depth].toggle.state == off) {
                mag.tile.Collider__Set(X , Y , Depth , mag.tile._collider.solid);
            }
            else {
                mag.tile.Collider__Set(X , Y , Depth , mag.tile._collider.platform);
            }

            Door__Small__Set(Id , Tiles[X,Y,Depth].toggle.state , Tiles[X,Y,Depth].toggle.direction , false);
        }
        /// <summary>
        /// Preview draw, forced open and facing right. Is_Slot stays true, so no offset or
        /// mirroring is applied.
        /// </summary>
        public void Door__Small__Slot(int Id) {
            Door__Small__Set(Id , on , right);
        }
        /// <summary>
        /// Small doors are one layer. The name and colour are chosen first. A closed door then has
        /// str_Close appended to layer 0's name, and only after that is the layer refreshed. For
        /// example, a closed small gate is drawn from "Tile_Door_Small_Gate" + str_Close.
        /// </summary>
        void Door__Small__Set(int Id , int State , int Direction , bool Is_Slot = true) {
            if (Term__Door__Small__Standard(Id)) {
                ts._Set_Sprite_Name(_door.sprite_Name.small.standard,0);

                // Small doors set their colour before the refresh, whereas the full-size routine
                // colours after refreshing.
                if (Id == _Tile.id.home.door.small.standard.brown_B_Light) {
                    ts._Sprite_Color(_Palette._brown.b._2,0);
                }
                else if (Id == _Tile.id.home.door.small.standard.brown_A_Light) {
                    ts._Sprite_Color(_Palette._brown.a._2,0);
                }
                else if (Id == _Tile.id.home.door.small.standard.grey) {
                    ts._Sprite_Color(_Palette._grey._60,0);
                }
            }
            else if (Id == _Tile.id.home.door.small.gate) {
                ts._Set_Sprite_Name(_door.sprite_Name.small.gate,0);
                ts._Sprite_Color(_Palette.white,0);
            }

            // The close suffix is added to the name chosen just above, so this must run after that
            // assignment and before the refresh.
            if (State == off) {
                ts._String_Add(str_Close,0);
            }
            ts._Sprite_Refresh(0,Same);
            // Shift and mirror only; open small doors are not moved to the front depth.
            Door__Position_Offset(Is_Slot , State , Direction);
        }
}
