/*
 * Runs the room-creation wizard as three menu pages: room name, type and setting. Each page has an
 * entry method that shows its prefab, sets up the shared menu frame and fills in the content. The
 * pending room is held in _room. Going forward to a page reloads its fields from
 * Global.multiplayer.world.create.room, while Is_Back keeps the values already edited in memory.
 * Keyboard results arrive through the *__Keyboard__Update methods, which apply the text once the
 * keyboard is done and then restore the previous state. Between the type and setting pages the
 * flow passes through region selection, and confirming on the setting page saves the choices
 * before create.Connect__Start begins the connection.
 */
using UnityEngine;
using UnityEngine.UI;

public class Network__Single__Multiplayer__World__Create__Configure : MyBehaviour
{
    public Manager mag;
    public Network__Multiplayer multi;
    public Network__Single__Multiplayer__World__Create create;



    public GameObject room_Name_Prefab;
    GameObject room_Name_Obj;
    [System.NonSerialized]
    public Network__Single__Multiplayer__World__Create__Room_Name__Prefab room_Name_Cls;



    public GameObject type_Prefab;
    GameObject type_Obj;
    [System.NonSerialized]
    public Network__Single__Multiplayer__World__Create__Type__Prefab type_Cls;



    /// <summary>
    /// The pending room edited across all three pages. Its values reach Global and PlayerPrefs only
    /// through Type__Save and the confirm step.
    /// </summary>
    public _Room _room = new _Room();
    public class _Room
    {
        public string name;
        /// <summary>
        /// Compared only against the public value; any other value is rendered and handled as
        /// private.
        /// </summary>
        public int type;
        public string password;
    }
    public _Room_Name _room_Name = new _Room_Name();
    public class _Room_Name
    {
        public _Text _text = new _Text();
        public class _Text
        {
            public string room_Name = "ROOM NAME";
            public string content = "[Player_Name]'s World";
            public string bottom_Button = "NEXT";
        }
    }
    public _Type _type = new _Type();
    public class _Type
    {
        public _Sprite_Name _sprite_Name = new _Sprite_Name();
        public class _Sprite_Name
        {
            /// <summary>
            /// Shown while the room is public, when a tap sets a password. The unlock sprite shows
            /// while the room is private, when a tap clears the password.
            /// </summary>
            public readonly string _lock = "UI_Network_Multiplay_World_Create_Button_Lock";
            public readonly string unlock = "UI_Network_Multiplay_World_Create_Button_Unlock";
        }
        public _Text _text = new _Text();
        public class _Text
        {
            public string type = "TYPE";
            public string _public = "PUBLIC";
            public string anyone = "(ANYONE CAN JOIN)";
            public string _private = "PRIVATE";
            public string password_1 = "PW";
            public string password_2 = "PW";

            public string bottom_Button = "NEXT";
        }
    }
    public _Setting _setting = new _Setting();
    public class _Setting
    {
        public _Text _text = new _Text();
        public class _Text
        {
            public string bottom_Button = "CREATE";

            public Confirm confirm = new Confirm();
            public class Confirm
            {
                public string title = "CREATE ROOM?";
                public string content = "REALLY TO CREATE ROOM?";
            }
            public string creating = "ROOM IS CREATING";
            public string create_Success = "CREATE ROOM SUCCESS";
            public Create_Fail create_Fail = new Create_Fail();
            public class Create_Fail
            {
                public string title = "FAIL";
                public string content = "CREATE ROOM FAIL";
            }
        }
    }



    //room_Name
    public void Room_Name(bool Is_Back = false)
    {
        // Room_Name, Type and Setting all follow the same order: message state, prefab, menu
        // frame, content, tap sound. The content step reads the component that the prefab step
        // fetched, so it must come after it.
        mag.ui.message.Disable(_State.network.single._multiplayer.world.create.room_Name.main, true);

        Room_Name__Instantiate();
    
        mag.ui.menu.Enable(mag.ui.menu._id.multiplayer.world.create.room_Name);
        mag.ui.menu.Button_Close(mag.ui.menu._close.back);
        mag.ui.menu.Title(mag.network.single._multiplayer._text.create_Process.title);
        mag.ui.menu.Page_Disable();
        mag.ui.menu.Bottom
        (
            mag.ui.menu._button.bottom.position_X.side,
            _room_Name._text.bottom_Button
        );
        mag.ui.menu.Bottom_Button_On();
        // Hides the paged item list, since this page shows its own prefab in its place.
        False(mag.ui.menu.item_Page_Root);
    
        Room_Name__Setup(Is_Back);
    
        mag.sound.Tap();
    }

    void Room_Name__Instantiate()
    {
        // The component lookup and Init run only when Term__ObjInstantiate returns true; otherwise
        // room_Name_Cls keeps its earlier value.
        if
        (
            Term__ObjInstantiate
            (
                ref room_Name_Obj,
                room_Name_Prefab,
                mag.ui.menu.root,
                "Multiplayer__World__Create__Room_Name"
            )
        )
        {
            room_Name_Cls = room_Name_Obj.GetComponent<Network__Single__Multiplayer__World__Create__Room_Name__Prefab>();
            room_Name_Cls.Init();
        }
    }
    void Room_Name__Destory()
    {
        // Does nothing when no page object exists, for example when called before
        // Room_Name__Instantiate.
        if (room_Name_Obj != null)
        {
            Destroy(room_Name_Cls);
            Destroy(room_Name_Obj);
        }
    }
    public void Room_Name__Back()
    {
        Room_Name__Destory();
            
        // Back from the first page leaves the wizard and hands control to create.Process, the step
        // before this one.
        mag.network.single.multiplayer.world.create.Process();
    }

    public void Room_Name__Close()
    {
        Room_Name__Destory();
        mag.ui.menu.Close(true);
    }

    void Room_Name__Setup(bool Is_Back)
    {
        // Coming back from Type keeps the name typed earlier instead of reloading the saved one.
        if (!Is_Back)
        {
            Set(ref _room.name, Global.multiplayer.world.create.room.name);
        }
        Language_Set(room_Name_Cls.room_Name_Text_Objs, ref room_Name_Cls.room_Name_Text_Labels, _room_Name._text.room_Name);
        Room_Name__Refresh__Column();
    }
    void Room_Name__Refresh__Column()
    {
        Label_Text(ref room_Name_Cls.input_Text_Label, _room.name);
    }

    public void Room_Name__Input__Column()
    {
        // The keyboard opens prefilled with the name on the page, so that done without an edit keeps it.
        mag.ui.Keyboard__Open(_State.network.single._multiplayer.world.create.room_Name.keyboard, TouchScreenKeyboardType.Default, _room.name);
        mag.sound.Tap();
    }
    /// <summary>
    /// Polled while the keyboard state is active; nothing happens until the keyboard reports done.
    /// </summary>
    public void Room_Name__Keyboard__Update()
    {
        if (mag.ui.keyboard.done)
        {
            // A missing or unchanged entry leaves the name as it is, but the previous state is
            // still restored below in both cases.
            if (mag.ui.Term__Keyboard__Inputted() && _room.name != mag.ui.keyboard.text)
            {
                string t = mag.ui.keyboard.text;
                // Cropped to create._room.name__Length before storing, so the label and the later
                // save use the cropped text.
                String_Crop_Tail(ref t, create._room.name__Length);

                Set(ref _room.name, t);
                Room_Name__Refresh__Column();
            }
            mag.main.State__Set__Prev();
        }
    }

    /// <summary>
    /// Moving forward discards this page's objects. The name stays in _room, and Type(false)
    /// reloads only type and password from Global.
    /// </summary>
    public void Room_Name__Input__Button_Bottom()
    {
        Room_Name__Destory();
        Type(false);
    }


    //Type
    public void Type(bool Is_Back = false)
    {
        mag.ui.message.Disable(_State.network.single._multiplayer.world.create.type.main, true);

        Type__Instantiate();

        mag.ui.menu.Enable(mag.ui.menu._id.multiplayer.world.create.type);
        mag.ui.menu.Button_Close(mag.ui.menu._close.back);
        mag.ui.menu.Title(mag.network.single._multiplayer._text.create_Process.title);
        mag.ui.menu.Page_Disable();
        mag.ui.menu.Bottom
        (
            mag.ui.menu._button.bottom.position_X.side,
            _type._text.bottom_Button
        );
        mag.ui.menu.Bottom_Button_On();
        False(mag.ui.menu.item_Page_Root);
    
        Type__Setup(Is_Back);
    
        mag.sound.Tap();
    }
    void Type__Instantiate()
    {
        if
        (
            mag.ui.menu.Term__Instantiate
            (
                ref type_Obj,
                type_Prefab,
                "Multiplayer__World__Create__Type"
            )
        )
        {
            type_Cls = type_Obj.GetComponent<Network__Single__Multiplayer__World__Create__Type__Prefab>();
            type_Cls.Init();
        }
    }
    void Type__Destory()
    {
        if (type_Obj != null)
        {
            Destroy(type_Cls);
            Destroy(type_Obj);
        }
    }
    /// <summary>
    /// Room_Name(true) rebuilds the first page without reloading the name, so an edit made before
    /// going forward survives.
    /// </summary>
    public void Type__Back()
    {
        Type__Destory();
            
        Room_Name(true);
    }

    public void Type__Close()
    {
        Type__Destory();
        mag.ui.menu.Close(true);
    }

    void Type__Setup(bool Is_Back)
    {
        // As on the name page, returning here with Is_Back keeps the in-memory type and password.
        if (!Is_Back)
        {
            Set(ref _room.type, Global.multiplayer.world.create.room.type);
            Set(ref _room.password, Global.multiplayer.world.create.room.password);
        }

        Language_Set(type_Cls.title_Text_Objs, ref type_Cls.title_Text_Labels, _type._text.type);
        Type__Refresh__Content();
    }
    /// <summary>
    /// Builds one line from a black-tagged label and a second, colour-tagged detail, joined with a
    /// space by String_Combine_Layout_Direction. For a public room the detail is the
    /// anyone-can-join note. For a private room it is password_1, then the password, then
    /// password_2; for example, with password 1234 the password sits between the two texts.
    /// </summary>
    void Type__Refresh__Content()
    {
        string content = string.Empty;

        string front = string.Empty;
        string behind = string.Empty;


        if (_room.type == Global.multiplayer.world.create.room._type._public)
        {
            Set(ref front, "[000000]" + String_Language_Fix(_type._text._public) + str_BBCode_End );
            Set(ref behind, "[cea972]" + String_Language_Fix(_type._text.anyone) + str_BBCode_End);
            Sprite_Refresh(ref type_Cls.button_Lock_Sprite, _type._sprite_Name._lock);
        }
        else
        {
            Set(ref front, "[000000]" + String_Language_Fix(_type._text._private) + str_BBCode_End);
            Set(ref behind, "[cea972]" + String_Language_Fix(_type._text.password_1) + _room.password + _type._text.password_2 + str_BBCode_End);
            Sprite_Refresh(ref type_Cls.button_Lock_Sprite, _type._sprite_Name.unlock);
        }

        Set(ref content,
            String_Combine_Layout_Direction(front, str_Spacebar, behind));

        Language_Set(type_Cls.content_Text_Objs, ref type_Cls.content_Text_Labels, content);
    }

    /// <summary>
    /// Works as a toggle. While the room is public, a tap opens a number-pad keyboard with an empty
    /// field to set a password. While it is private, a tap clears the password at once and makes
    /// the room public again.
    /// </summary>
    public void Type__Input__Button_Lock()
    {
        if (_room.type == Global.multiplayer.world.create.room._type._public)
        {
            mag.ui.Keyboard__Open
            (
                _State.network.single._multiplayer.world.create.type.keyboard,
                TouchScreenKeyboardType.NumberPad,
                string.Empty
            );
        }
        else
        {
            Type__Unlock();
        }
        mag.sound.Tap();
    }
    /// <summary>
    /// A new password that differs from the stored one also switches the room to private. That
    /// choice stays in memory until Type__Save runs at confirm.
    /// </summary>
    public void Type__Keyboard__Update()
    {
        if (mag.ui.keyboard.done)
        {
            if (mag.ui.Term__Keyboard__Inputted())
            {
                // Entering the same password again changes neither type nor password.
                if (_room.password != mag.ui.keyboard.text)
                {
                    Set(ref _room.type, Global.multiplayer.world.create.room._type._private);

                    string t = mag.ui.keyboard.text;
                    String_Crop_Tail(ref t, create._room.password__Length);

                    Set(ref _room.password, t);

                    Type__Refresh__Content();
                }
            }
            else
            {
                // With no input, the content is redrawn so the page still shows the unchanged
                // type.
                Type__Refresh__Content();
            }
            mag.main.State__Set__Prev();
        }
    }

    /// <summary>
    /// Unlocking calls Type__Save at once, unlike setting a password, so the public choice is
    /// stored even if the wizard goes no further.
    /// </summary>
    void Type__Unlock()
    {
        Set(ref _room.type, Global.multiplayer.world.create.room._type._public);
        Set(ref _room.password, string.Empty);
        Type__Save();

        Type__Refresh__Content();
    }
    /// <summary>
    /// Writes type and password under their Global._data_Name keys, passing each matching Global
    /// field by ref alongside its key.
    /// </summary>
    void Type__Save()
    {
        PlayerPrefs_Save(Global._data_Name.multiplayer.world.create.room.type, ref Global.multiplayer.world.create.room.type, _room.type);
        PlayerPrefs_Save(Global._data_Name.multiplayer.world.create.room.password, ref Global.multiplayer.world.create.room.password, _room.password);
    }

    public void Type__Input__Button_Bottom()
    {
        Type__Destory();

        // Forward from Type goes through region selection, started with the create origin, before
        // the setting page.
        mag.network.single.multiplayer.world.region._Start(mag.network.single.multiplayer.world.region._from.create);
    }

    //Setting
    public void Setting()
    {
        mag.ui.message.Disable(_State.network.single._multiplayer.world.create.setting.main, true);

        // The setting page reuses the Network__Multiplayer setting prefab, so its labels are
        // reached through multi.setting_Cls.
        multi.Setting__Instantiate();

        mag.ui.menu.Enable(mag.ui.menu._id.multiplayer.setting);
        mag.ui.menu.Button_Close(mag.ui.menu._close.back);
        mag.ui.menu.Title(mag.network.single._multiplayer._text.create_Process.title);
        mag.ui.menu.Page_Disable();
        mag.ui.menu.Bottom
        (
            mag.ui.menu._button.bottom.position_X.side,
            _setting._text.bottom_Button
        );
        mag.ui.menu.Bottom_Button_On();
        False(mag.ui.menu.item_Page_Root);
    
        Setting__Setup();
    
        mag.sound.Tap();
    }
    public void Setting__Back()
    {
        multi.Setting__Destory();
            
        // Back from settings reopens region selection rather than the Type page.
        mag.network.single.multiplayer.world.region._Start(mag.network.single.multiplayer.world.region._from.create);
    }

    public void Setting__Close()
    {
        multi.Setting__Destory();
        mag.ui.menu.Close(true);
    }
    void Setting__Setup()
    {
        Language_Set(multi.setting_Cls.text_Objs, ref multi.setting_Cls.text_Labels, mag.network._text.multiplayer.setting.rule);
        // For any language other than English, the label at @dynamic also gets its alignment
        // adjusted.
        if (Global.setting.language != _Language.type.english.id)
        {
            Label_Language_Alignment(ref multi.setting_Cls.text_Labels[@dynamic]);
        }
        multi.Setting__Refresh();
    }

    public void Setting__Confirm()
    {
        mag.ui.message.Confirm(_State.network.single._multiplayer.world.create.setting.confirm, _setting._text.confirm.title, _setting._text.confirm.content);
        mag.sound.Tap();
    }

    /// <summary>
    /// The name is written here, and Type__Save writes type and password, before the creating
    /// message appears and create.Connect__Start is called.
    /// </summary>
    public void Setting__Confirm__Input__Yes()
    {
        PlayerPrefs_Save(Global._data_Name.multiplayer.world.create.room.name, ref Global.multiplayer.world.create.room.name, _room.name);
        Type__Save();

        mag.ui.message.Info_Content(_State.network.single._multiplayer.world.create.setting.creating, _setting._text.creating, true);

        create.Connect__Start();
    }

    public void Setting__Confirm__Input__No()
    {
        mag.ui.message.Disable(_State.network.single._multiplayer.world.create.setting.main, true);
        mag.sound.Tap();
    }

    /// <summary>
    /// Closing the creating message returns to the setting page's main state.
    /// </summary>
    public void Connect__Creating__Close()
    {
        mag.ui.message.Disable(_State.network.single._multiplayer.world.create.setting.main, true);
        mag.sound.Tap();
    }

    /// <summary>
    /// On failure the Photon connection is dropped and an OK message is shown;
    /// Connect__Fail__Input__Ok then returns to the setting page's main state.
    /// </summary>
    public void Connect__Fail()
    {
        PhotonNetwork.Disconnect();

        mag.ui.message.OK
        (
            _State.network.single._multiplayer.world.create.setting.create_Fail,
            _setting._text.create_Fail.title,
            _setting._text.create_Fail.content,
            mag.ui.message.common.texts.ok
        );
    }
    public void Connect__Fail__Input__Ok()
    {
        mag.ui.message.Disable(_State.network.single._multiplayer.world.create.setting.main, true);
        mag.sound.Tap();
    }
}
