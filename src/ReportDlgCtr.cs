/*
 * Runs a support report dialog with a scale-and-fade animation. ShowIn clears the fields. OnSend
 * trims and checks the email and content, sends the report with version and device details
 * appended, animates a "Reporting" label and starts a timeout. OnResponse or OnOverTime then stops
 * both timers and clears isSending, and a successful response closes the dialog and remembers the
 * sent content.
 */
using System;
using UnityEngine;
using com.zenradex.proto;
using DG.Tweening;
using PeldeRia.TimerUtil;

public class ReportDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;

    public UIInput emailInput;
    public UIInput titleInput;
    public UIInput contentInput;

    public UILabel errorLabel;

    /// <summary>
    /// Set from the moment a report is sent until a response or the timeout, blocking repeated
    /// sends.
    /// </summary>
    private bool isSending = false;

    private Timer overTimeTimer;

    private int timerCnt;
    private Timer reportingTimer;

    /// <summary>
    /// Content of the last successful report; sending the same text again is refused.
    /// </summary>
    private string prevContent = string.Empty;

    public GameObject mainContent;

    public GameObject infoContent;

    public void ShowIn(float duration = 0.25f)
    {
        // Content starts at half scale, overshoots to 1.1 while fading in, then settles at 1; the
        // sequence is built once and restarted on later shows.
        content.transform.localScale = Vector3.one * 0.5f;

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1, 0.2f)).
                SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);

        UpdateUI();

        m_IsVisible = true;

        infoContent.SetActiveRecursively(false);
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // Scales up to 1.1, then shrinks to 0.4 while the fade runs alongside the shrink.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f)).Join(
                FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);

        m_IsVisible = false;

        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    public override bool IOnBackHide()
    {
        HideOut(0.5f);

        return true;
    }

    void UpdateUI()
    {
        emailInput.value = string.Empty;
        titleInput.value = string.Empty;
        contentInput.value = string.Empty;

        errorLabel.text = string.Empty;
    }

    public void OnSend()
    {
        if (isSending)
        {//太快重复点击,取消本次操作
            return;
        }

        AudioManager.PlaySound_Btn();

        errorLabel.color = Color.red;
        errorLabel.text = string.Empty;

        emailInput.value = emailInput.value.Trim();
        titleInput.value = titleInput.value.Trim();
        contentInput.value = contentInput.value.Trim();
        // Inputs are trimmed back into the fields before the checks. Content of 15 characters or
        // fewer, or equal to the last sent content, takes the UpdateErrorLabel(true) path and no
        // request is sent.
        if (string.IsNullOrEmpty(emailInput.value) || !CheckEmailValid())
        {
            errorLabel.text = "Invalid email.";
            return;
        }

        if (string.IsNullOrEmpty(contentInput.value))
        {
            errorLabel.text = "Content cannot be empty.";
            return;
        }
        else if (contentInput.value.Length <= 15)
        {
            UpdateErrorLabel(true);
            return;
        }
        else if (string.Equals(prevContent, contentInput.value))
        {
            UpdateErrorLabel(true);
            return;
        }

        string email = emailInput.value;
        if (email.EndsWith("qq.com"))
        {//修改QQ邮箱避免被过滤
            // Inserts "1" four characters from the end, that is, just before the final ".com".
            email = email.Insert(email.Length - 4, "1");
        }

        isSending = true;

        Debug.LogWarning("Send report");
        NetMgr.Instance().SupportReqeust(email, titleInput.value, JointVersionAndDeviceInfo(contentInput.value));

        ErrorLabelReporting();

        // A non-repeating timer of 15 calls OnOverTime if no response arrives first.
        overTimeTimer = Timer.Start(15, OnOverTime, false);
    }

    /// <summary>
    /// Appends a blank line, then the client version, OS and device model, separated by commas.
    /// </summary>
    string JointVersionAndDeviceInfo(string srcContent)
    {
        string result = srcContent + string.Format("\n\n{0}, {1}, {2}", Platform.GetClientVersion(), SystemInfo.operatingSystem, SystemInfo.deviceModel);
        return result;
    }

    public void OnResponse(CCSupportResponse response)
    {
        overTimeTimer.Stop();
        reportingTimer.Stop();
        Debug.LogWarning("Report response");
        isSending = false;

        // On success the sent text is stored in prevContent before closing, so an identical resend
        // is refused.
        switch ((CCOperationResult)response.Result)
        {
            case CCOperationResult.OPR_SUCCESS:
                {
                    prevContent = contentInput.value;
                    UpdateErrorLabel(true);
                }
                break;
            default:
                {
                    UpdateErrorLabel(false);
                }
                break;
        }

    }

    void OnOverTime()
    {
        isSending = false;
        overTimeTimer.Stop();
        reportingTimer.Stop();

        Debug.LogWarning("Report Over Timer");
        errorLabel.color = Color.red;
        errorLabel.text = "Report failed, try again.";
    }

    bool CheckEmailValid()
    {
        string checkEmail = emailInput.value;

        string[] splitEmail = checkEmail.Split('@');
        if (splitEmail.Length != 2)
        {
            return false;
        }
        if ((splitEmail[0].Length == 0) || (splitEmail[1].Length < 3))
        {
            return false;
        }
        if (!splitEmail[1].Contains("."))
        {
            return false;
        }

        if (!char.IsLetter(splitEmail[0][0]))
        {
            return false;
        }

        foreach (char ch in checkEmail)
        {
            if (!char.IsLetter(ch) && !char.IsNumber(ch) && (ch != '_') && (ch != '.') && (ch != '@'))
            {
                return false;
            }
        }

        if (checkEmail.Contains("..") || checkEmail.Contains(".@") || checkEmail.Contains("@.") || checkEmail.Contains("._."))
        {
            return false;
        }

        if (checkEmail.EndsWith("."))
        {
            return false;
        }

        return true;
    }

    void ErrorLabelReporting()
    {
        timerCnt = 0;

        errorLabel.color = Color.white;
        errorLabel.text = "Reporting.";
        // Repeating every 0.5, timerCnt cycles 1, 2, 0, so the label reads "Reporting..",
        // "Reporting...", "Reporting." and then starts over.
        reportingTimer = Timer.Start(0.5f, delegate
        {
            timerCnt++;
            timerCnt %= 3;
            string dot = string.Empty;
            for (int i = 0; i < timerCnt; ++i)
            {
                dot += ".";
            }
            errorLabel.text = "Reporting." + dot;
        }
        , true);
    }

    /// <summary>
    /// Success closes the dialog through the scene's back handling and shows a toast; failure
    /// leaves the dialog open with a red message.
    /// </summary>
    void UpdateErrorLabel(bool sendSuccess)
    {
        if (sendSuccess)
        {
            OnClose();

            Platform.ToastShort("Thanks for your reporting.");

            errorLabel.color = Color.white;
            errorLabel.text = "Thanks for your reporting.";
        }
        else
        {
            errorLabel.color = Color.red;
            errorLabel.text = "Report faild, try again.";
        }
    }

    /// <summary>
    /// Swaps the main form for the info panel; OnCloseInfo swaps back, and ShowIn always starts
    /// with the info panel hidden.
    /// </summary>
    public void OnShowInfo()
    {
        AudioManager.PlaySound_Btn();
        mainContent.SetActiveRecursively(false);
        infoContent.SetActiveRecursively(true);
    }

    public void OnCloseInfo()
    {
        AudioManager.PlaySound_Btn();
        mainContent.SetActiveRecursively(true);
        infoContent.SetActiveRecursively(false);
    }
}
