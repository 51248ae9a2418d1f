/*
 * Runs a rewarded ad for either the gameplay free-candy panel or the menu get-candy panel, then
 * reports the outcome to whichever one asked. Show records the requesting context and plays a
 * Unity ad if one is ready; otherwise it reports failure. AdMob and Vungle results are picked up
 * by polling flags on Ad_Manager each time _Update is called. Finished grants candy and shows a
 * note, and Failed shows the given message; each then notifies the panel whose id matches the
 * recorded state.
 */
using UnityEngine;
using UnityEngine.Advertisements;


public class Ads : MyBehaviour
{
    public Manager mag;
    public UI__Gameplay__Free_Candy free_Candy;
    public UI__Menu__Get_Candy get_Candy;


#region
    /// <summary>
    /// Context ids that Init assigns and that state is compared against.
    /// </summary>
    public __State __state = new __State();
    public class __State
    {
        public int item;
        public int shop;
    }
#endregion


    void Start()
    {
        Init();
    }

    public void _Update()
    {
        // Admob_Rewarded_Video
        Show__Update();
    }

    #region
    public void Init()
    {
        // One counter, starting at -1, is passed by reference to both Order calls.
        int _state = -1;

        Order(ref _state, ref __state.item);
        Order(ref _state, ref __state.shop);
    }

    /// <summary>
    /// Holds the context of the current ad request; Finished and Failed read it to pick which panel
    /// to notify.
    /// </summary>
    int state;
    #endregion


    #region
    public void Show(int State)
    {
        // Stored before the ad plays, so the result callback knows which panel to answer.
        Set(ref state, State);


        // UnityAds
        if(Advertisement.IsReady())
        Show__UnityAds();
        else
        Failed(mag.ui._candys.texts.not_Ready);
    }
    #endregion


    #region
    void Show__UnityAds()
    {
        // v.2
        var options = new ShowOptions { resultCallback = result =>
        {
            // Any result other than these three triggers neither Finished nor Failed.
            if(result == ShowResult.Finished)
            {
                Finished();
            }
            else if(result == ShowResult.Skipped)
            {
                Failed(mag.ui._candys.texts.skipped);
            }
            else if(result == ShowResult.Failed)
            {
                Failed(mag.ui._candys.texts.failed);
            }
        }};

        Advertisement.Show(null, options);
    }
    #endregion

    #region
    void Show__Update()
    {
        // Admob_Rewarded_Video

        if(Ad_Manager._admob.callbacked)
        {
            // The flag is cleared before handling, so each callback is processed only once.
            False(ref Ad_Manager._admob.callbacked);
            Show__Update__Rewarded();
        }


        // Ad_Manager__Vungle

        if(Ad_Manager._vungle.callbacked)
        {
            False(ref Ad_Manager._vungle.callbacked);


            Finished();
        }
    }
    void Show__Update__Rewarded()
    {
        // Compared against this class's static name table; only the close event grants the reward.
        if(Ad_Manager._admob.event_Name == _admob.event_Name.closed)
        Finished();
    }
    #endregion

    #region
    public void Finished()
    {
        // The amount always comes from get_Candy, even when the item context requested the ad.
        mag.ui.currency.Change(get_Candy.candys.free, true);

        string word = mag.ui._candys.texts.get;
    String_Replace(ref word, str_Key_Number, get_Candy.candys.free.ToString());
        mag.ui.Note(word, mag.ui._note.times.standard);

        // If state matches neither id, candy and the note are still given, but no panel is
        // notified.
        if(state == __state.item)
        free_Candy.Finished();
        else if(state == __state.shop)
        get_Candy.Finished();
    }
    void Failed(string Text)
    {
        mag.ui.Note(Text, mag.ui._note.times.standard);

        if(state == __state.item)
        free_Candy.Failed();
        else if(state == __state.shop)
        get_Candy.Failed();
    }
    #endregion


    #region
    public static _Admob _admob = new _Admob();
    public class _Admob
    {
        public Event_Name event_Name = new Event_Name();
        public class Event_Name
        {
            public readonly string loaded    = "onAdLoaded";
            public readonly string opened    = "onAdOpened";
            public readonly string started   = "onRewardedVideoStarted";
            public readonly string rewarded  = "onRewarded";
            public readonly string closed    = "onAdClosed";
        }

        public bool is_Rewarded;
    }
    #endregion
}
