/*
 * When the scene starts, picks at most one popup: with no lives left it hides the menu controls
 * and shows the life page. Otherwise, on an even stored visit count, it shows a Facebook login
 * popup or an invite page, depending on login state.
 */
using UnityEngine;
public class randomFBPopup : MonoBehaviour {
	int randomValue;
	// Use this for initialization
    static bool RandomPopup = false;
	void Start () {	

		// The default of 1 is odd, so no popup is shown until the key holds an even value.
		int FbLoginVisit = PlayerPrefs.GetInt("fbloginandinvite",1);

        randomValue = Random.Range(0, 30);

		if(StoreManager.NoOfLives<1 )
		{
			
            SettingPageAnim.obj.HideMoreBtn();
            TargetBoard.obj.HideChallengeMode();
            TargetBoard.obj.HideTarget();
			Buttonlives.obj.ShowLifepage();
		}
        else if (FbLoginVisit % 2 == 0 && !RandomPopup)
        {
            if (!FB.IsLoggedIn && !WinningConditions.Maxlevelplayed && !TargetBoard.obj.powerupUnlock)
            {
                SettingPageAnim.obj.HideMoreBtn();
                TargetBoard.obj.ShowFBpopup();
            }
            else if (FB.IsLoggedIn && !TargetBoard.obj.powerupUnlock && !WinningConditions.Maxlevelplayed)
            {
                SettingPageAnim.obj.HideMoreBtn();
                ExitPage.Obj.ShowInviteOnly();
                LController.isEnabled = false;
                TargetBoard.obj.ShowBlackImage();
            }
            // Set even when neither branch above matched, which still blocks later attempts.
            RandomPopup = true;
        }
	}
    void showFreeLives()
    {
        if (!FB.IsLoggedIn && !WinningConditions.Maxlevelplayed && !TargetBoard.obj.powerupUnlock)
        {
            TargetBoard.obj.ShowFBpopup();
        }
    }
    void showInvitePop()
    {
        if (FB.IsLoggedIn && !WinningConditions.Maxlevelplayed)
        {
            // Prevents opening a second popup over one already open.
            if (FBMainMenu.IsFBPopupOpened)
                return;
            FBMainMenu.Instance.OpenPopup();
        }

    }
	// Update is called once per frame
	void Update () {
	
	}
}
