/*
 * Draws one player slot of a tournament room: avatar icon, frame, name, highlight, an out marker
 * and a remaining-ball badge. TourRoomCtr calls SetEmpty or one of the UpdateUI_ methods every
 * frame for the room's current state and passes its room id; names are shown only for ids above 3.
 * The two Play*Animation methods store the owning TourRoomCtr. When their one-second frame-scale
 * tween finishes, they call that room's win or lose delegate.
 */
using UnityEngine;
using DG.Tweening;

public class TourRoleGroupCtr : MonoBehaviour {

    public UISprite light_UISprite;
    public UISprite icon_UISprite;
    public UISprite frame_UISprite;
    public UISprite out_UISprite;
    public UILabel name_UILabel;
    public UISprite leftBall_UISprite;
    public UILabel leftBall_UILabel;

    /// <summary>
    /// White highlight tint, used outside the local player's own room. selfColor (255, 147, 6)
    /// marks the local player.
    /// </summary>
    Color turnColor = Color.white;
    Color selfColor = new Color(255 / 255f, 147 / 255f, 6 / 255f, 1);


    int roomId;
    TourRoomCtr tourRoomCtr;
    
    public void UnLight() {
        Util3D.SetItemVisible(light_UISprite, false);
    }

    public void Light() {
        Util3D.SetItemVisible(light_UISprite, true);
    }

    /// <summary>
    /// Undoes Gray. SetEmpty is the caller, and no UpdateUI_ method calls it, so a grayed slot
    /// stays dark until the room is emptied.
    /// </summary>
    public void UnGray() {
        icon_UISprite.color = Color.white;
        frame_UISprite.color = Color.white;
    }

    /// <summary>
    /// Darkens icon and frame. UpdateUI_End pairs this with the out marker.
    /// </summary>
    public void Gray() {
        icon_UISprite.color = Color.black;
        frame_UISprite.color = Color.black;
    }
    
    /// <summary>
    /// Hides every part a player fills in, including the highlight and ball badge. The frame stays
    /// visible, and any gray is cleared.
    /// </summary>
    public void SetEmpty() {
        Util3D.SetItemVisible(icon_UISprite, false);
        Util3D.SetItemVisible(out_UISprite, false);
        Util3D.SetItemVisible(name_UILabel, false);
        Util3D.SetItemVisible(light_UISprite, false);
        Util3D.SetItemVisible(leftBall_UISprite, false);
        UnGray();
    }

    //waiting
    public void UpdateUI_Waitting(TourRoomPlayer player, int roomId) {
        Util3D.SetItemVisible(out_UISprite, false);
        Util3D.SetItemVisible(name_UILabel, false);
        if (player.isValid) {
            // Rooms 0-3 never show names. For example, roomId 5 with a valid player shows the
            // name.
            Util3D.SetItemVisible(name_UILabel, roomId > 3 );
            name_UILabel.text = player.name;
            Util3D.SetItemVisible(light_UISprite,player.isSelf );
            SetLightColor(player.isSelf);
            Util3D.SetItemVisible(icon_UISprite, true);
            SpriteName.UpdateUISpriteName(14, player.icon, icon_UISprite);
        } else {
            Util3D.SetItemVisible(light_UISprite, false);
            Util3D.SetItemVisible(icon_UISprite, false);
        }
    }

    /// <summary>
    /// In the local player's room, the highlight marks that player in selfColor. In other rooms, it
    /// marks the player whose play_id is 0 in white, and a badge shows that player's remaining
    /// balls by camp.
    /// </summary>
    public void UpdateUI_Playing(TourRoomPlayer player, int roomId,bool isSelfRoom) {
        this.roomId = roomId;
        Util3D.SetItemVisible(out_UISprite, false);
        Util3D.SetItemVisible(name_UILabel, roomId > 3);
        if (player.isValid) {
            name_UILabel.text = player.name;
            // The branch below sets this visibility again, per room type.
            Util3D.SetItemVisible(light_UISprite, player.isSelf);
            Util3D.SetItemVisible(icon_UISprite, true);
            SpriteName.UpdateUISpriteName(14, player.icon, icon_UISprite);
            if (isSelfRoom) {
                Util3D.SetItemVisible(light_UISprite, player.isSelf);
                light_UISprite.color = selfColor;
            } else {
                Util3D.SetItemVisible(light_UISprite, player.play_id == 0);
                light_UISprite.color = turnColor;
                // Camp 2 uses the small-ball sprite and camp 3 the big-ball sprite. With one ball
                // left, either camp shows the eight sprite and hides the count label. Any other
                // camp leaves the badge as it was.
                if (player.camp == 2) {
                    Util3D.SetItemVisible(leftBall_UISprite, true);
                    if (player.left_ball_count == 1) {
                        leftBall_UISprite.spriteName = SpriteName.EIGHT_COLOR;
                        Util3D.SetItemVisible(leftBall_UILabel, false);
                    } else {
                        leftBall_UISprite.spriteName = SpriteName.SMALL_COLOR;
                        leftBall_UILabel.text = player.left_ball_count_str;
                    }
                } else if (player.camp == 3) {
                    Util3D.SetItemVisible(leftBall_UISprite, true);
                    if (player.left_ball_count == 1) {
                        leftBall_UISprite.spriteName = SpriteName.EIGHT_COLOR;
                        Util3D.SetItemVisible(leftBall_UILabel, false);
                    } else {
                        leftBall_UISprite.spriteName = SpriteName.BIG_COLOR;
                        leftBall_UILabel.text = player.left_ball_count_str;
                    }
                } else { }
            }
        }
    }

    void SetLightColor(bool isSelf) {
        if (isSelf) {
            light_UISprite.color = selfColor;
        } else {
            light_UISprite.color = turnColor;
        }
    }

    /// <summary>
    /// End state. The ball badge is hidden, then inRoomState picks the out marker: 2 and -1 show it
    /// and gray the slot, 1 and -2 hide it, and any other value leaves it as it was. For example,
    /// state -1 gives a dark slot with the out marker.
    /// </summary>
    public void UpdateUI_End(TourRoomPlayer player, int roomId) {
        this.roomId = roomId;
        Util3D.SetItemVisible(name_UILabel, roomId > 3);
        Util3D.SetItemVisible(leftBall_UISprite, false);

        switch (player.inRoomState) {
            case 1:
                Util3D.SetItemVisible(out_UISprite, false);
                break;
            case 2:
                Util3D.SetItemVisible(out_UISprite, true);
                Gray();
                break;
            case -1:
                Util3D.SetItemVisible(out_UISprite, true);
                Gray();
                break;
            case -2:
                Util3D.SetItemVisible(out_UISprite, false);
                break;
        }

        // Name and icon are refreshed after the state switch, and this never undoes the gray.
        if (player.isValid) {
            name_UILabel.text = player.name;
            Util3D.SetItemVisible(light_UISprite, player.isSelf);
            SetLightColor(player.isSelf);
            Util3D.SetItemVisible(icon_UISprite, true);
            SpriteName.UpdateUISpriteName(14, player.icon, icon_UISprite);
        }
    }

    void StartLoseAnimation(TourRoomPlayer player) {
        Gray();
        Util3D.SetItemVisible(out_UISprite, true);
        if (roomId > 3) {
            Util3D.SetItemVisible(name_UILabel, true);
        }
    }

    /// <summary>
    /// Built on the first call and kept alive with SetAutoKill(false), so later calls only Restart
    /// it.
    /// </summary>
    Sequence loseSequence;
    /// <summary>
    /// Shows the out marker, doubles the frame scale, then tweens it back to 1 over one second with
    /// InSine easing. The caller's TourRoomCtr is stored so that OnLoseComplete can reach it.
    /// </summary>
    public void PlayLoseAnimation(TourRoomCtr tourRoomCtr) {
        this.tourRoomCtr = tourRoomCtr;
        Util3D.SetItemVisible(out_UISprite, true);
        // Set before the sequence is built, so the first run starts shrinking from 2.
        frame_UISprite.transform.localScale = Vector3.one * 2f;
        if (loseSequence == null) {
            loseSequence = DOTween.Sequence();
            loseSequence
                .Append(frame_UISprite.transform.DOScale(Vector3.one, 1f).SetEase(Ease.InSine)).SetLoops(1)
                .SetAutoKill(false)
                .OnComplete(OnLoseComplete);
        } else {
            loseSequence.Restart();
        }
        
    }

    /// <summary>
    /// Invokes the room's delegate field directly, not OnLoseAnimationComplete, so the delegate is
    /// not cleared here. It must be assigned before the tween ends.
    /// </summary>
    void OnLoseComplete() {
        tourRoomCtr.CallBack_LoseAnimationComplete();
    }


    Sequence winSequence;
    /// <summary>
    /// Same one-second shrink as the lose animation, but makes the frame visible instead of the out
    /// marker.
    /// </summary>
    public void PlayWinAnimation(TourRoomCtr tourRoomCtr) {
        this.tourRoomCtr = tourRoomCtr;
        Util3D.SetItemVisible(frame_UISprite, true);
        frame_UISprite.transform.localScale = Vector3.one * 2f;
        if (winSequence == null) {
            winSequence = DOTween.Sequence();
            winSequence
                .Append(frame_UISprite.transform.DOScale(Vector3.one, 1f).SetEase(Ease.InSine)).SetLoops(1)
                .SetAutoKill(false)
                .OnComplete(OnWinComplete);
        }
        else {
            winSequence.Restart();
        }
    }

    /// <summary>
    /// Calls the room's win delegate field directly, which leaves it assigned afterwards.
    /// </summary>
    void OnWinComplete() {
        
        tourRoomCtr.CallBack_WinAnimationComplete();
    }



}
