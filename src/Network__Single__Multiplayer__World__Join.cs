/*
 * Builds and shows the join menu, which offers quick join or server selection. Init must run
 * before Process: Process__Init fills the button array that Process later passes to the
 * three-button menu layout, and Init also initialises select_Room. Quick join goes straight to
 * room selection, while selecting a server starts region selection with the join origin.
 */
using UnityEngine;
using UnityEngine.UI;

public class Network__Single__Multiplayer__World__Join : MyBehaviour
{
    public Manager mag;
    public Network__Single__Multiplayer__World__Join__Select_Room select_Room;



    public _Process _process = new _Process();
    public class _Process
    {
        /// <summary>
        /// Indexed by the ids in Button._id and created in Process__Init with number entries.
        /// </summary>
        public UI__Menu.Button[] buttons;

        public Button button = new Button();
        public class Button
        {
            public _Id _id = new _Id();
            public class _Id
            {
                public int quick_Join;
                public int select_Server;
                public int number;
            }

            public _Sprite_Name _sprite_Name = new _Sprite_Name();
            public class _Sprite_Name
            {
                public readonly string quick_Join = "UI_Menu_Network_Quick";
                public readonly string select_Server = "UI_Menu_Main_World";
            }
            
            public _Text _text = new _Text();
            public class _Text
            {
                public string quick_Join = "Quick Join";
                public string select_Server = "Select a Server";
            }
        }
        public _Text _text = new _Text();
        public class _Text
        {
            public string title = "JOIN";
        }
    }



    //Init
    public void Init()
    {
        Process__Init();

        select_Room.Init();
    }
    void Process__Init()
    {
        // Each Order call takes an id using the shared counter ins. number is taken last and is
        // then passed to Button__New as the array size.
        int ins = -1;

        Order(ref ins, ref _process.button._id.quick_Join);
        Order(ref ins, ref _process.button._id.select_Server);

        Order(ref ins, ref _process.button._id.number);

        mag.ui.menu.Button__New(ref _process.buttons, _process.button._id.number);
    
        Set
        (
            ref _process.buttons[_process.button._id.quick_Join].sprite_Name,
            _process.button._sprite_Name.quick_Join
        );
        Set
        (
            ref _process.buttons[_process.button._id.select_Server].sprite_Name,
            _process.button._sprite_Name.select_Server
        );
        
        // Labels are set apart from sprites, in the public Process__Init__Text, which can reapply
        // them to the existing array.
        Process__Init__Text();
    }
    public void Process__Init__Text()
    {
        Set(ref _process.buttons[_process.button._id.quick_Join].text, _process.button._text.quick_Join);
        Set(ref _process.buttons[_process.button._id.select_Server].text, _process.button._text.select_Server);
    }


    //Process
    public void Process()
    {
        mag.ui.message.Disable(_State.network.single._multiplayer.world.join.process, true);

        mag.ui.menu.Enable(mag.ui.menu._id.button_3);
        mag.ui.menu.Button_Close(mag.ui.menu._close.back);
        mag.ui.menu.Title(_process._text.title);
        mag.ui.menu.Page_Disable();
        mag.ui.menu.Bottom_Disable();
        // The item page is hidden because this menu shows only the buttons.
        Active(mag.ui.menu.item_Page_Root, false);
    
        Process__Setup();
    
        mag.sound.Tap();
    }
    void Process__Setup()
    {
        // Uses the two-button arrangement of the three-button layout, matching the two ids taken
        // before number.
        mag.ui.menu.Button_3_Layout_Button_2();
        mag.ui.menu.Button_3_Set_Array(_process.buttons, _process.button._id.number);
        mag.ui.menu.Button_3__Prompt__Disable();
    }


    //Quick_Join
    public void Process__Input__Quick_Join()
    {
        // Quick join skips region choice and opens room selection with the quick_Join origin.
        mag.network.single.multiplayer.world.join.select_Room._Start(select_Room._from.quick_Join);
    }
    //Select_Server
    public void Process__Input__Select_Server()
    {
        // Starts region selection with the join origin; the create wizard starts it with the
        // create origin.
        mag.network.single.multiplayer.world.region._Start(mag.network.single.multiplayer.world.region._from.join);
    }
}
