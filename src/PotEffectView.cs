/*
 * Shows pot feedback for both players: queued shot labels (combo, N in 1, combine shot, bank shot)
 * in per-player colors, UI particles and pot sounds, plus an in-hole particle at a world position.
 * ChangeSelfEffLevel and ChangeOppoEffLevel read a cue's asset bundle, rebuild that side's
 * particles and pick its pot clip. Init must run before any Add call, because it creates the queue
 * and prepares each label's animator. The Add methods only enqueue. Flush starts ShowNextAnim,
 * which shows one label and passes itself as the animator's completion callback, so the queue
 * drains one entry at a time.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using AssetUpdate;
using SGF;

public class PotEffectView : MonoBehaviour
{

    /// <summary>
    /// Mutable two-value holder; the queue uses it to pair a label with whether the shot was the
    /// local player's (true) or the opponent's (false).
    /// </summary>
    public class Pair<T1, T2>
    {
        public Pair() { }
        public Pair(T1 first, T2 second)
        {
            First = first;
            Second = second;
        }

        public T1 First { get; set; }
        public T2 Second { get; set; }
    }

    public enum PotEffectLevel
    {
        Basic,
        Advanced,
        Super
    }

    public enum PotEffectType
    {
        UI,
        Hole
    }

    /// <summary>
    /// The cue id whose effects are loaded for each side. It starts at -1 so that the first
    /// ChangeSelfEffLevel or ChangeOppoEffLevel call does not take the early return for an
    /// unchanged level and cue.
    /// </summary>
    private int selfCueId = -1;
    private int oppoCueId = -1;

    public PotEffectLevel selfLevel;
    public PotEffectLevel oppoLevel;

    public ParticleSystem selfUiParticle;
    public ParticleSystem oppoUiParticle;
    public ParticleSystem selfInHoleParticle;
    public ParticleSystem oppoInHoleParticle;

    /// <summary>
    /// Pending labels in the order they were added. Each entry holds the label and whether the shot
    /// was the local player's. It stays null until Init runs.
    /// </summary>
    private Queue<Pair<UILabel, bool>> labelSelfPairQue;

    public AudioClip defaultPotClip;
    public AudioClip selfPotClip;
    public AudioClip oppoPotClip;

    public UILabel bankShotLabel;
    public UILabel combineShotLabel;
    public UILabel N_in_OneLabel;
    public UILabel comboLabel;

    public Color basicColor = new Color(0.8117647f, 1, 0.78431374f);
    public Color advancedColor = new Color(1, 0.8f, 0.92941177f);
    public Color superColor = new Color(1, 0.9411765f, 0.7372549f);

    private PotEffectAnimator currShowingEffectAnim;

    /// <summary>
    /// True while any of the four shot labels is active. It is always false before Init, so callers
    /// can poll it before the view is set up.
    /// </summary>
    public bool IsShowing
    {
        get
        {
            if (this.labelSelfPairQue == null)
                return false;
            else
                return this.bankShotLabel.gameObject.active || this.combineShotLabel.gameObject.active || this.N_in_OneLabel.gameObject.active || this.comboLabel.gameObject.active;
        }
    }

    private void Awake()
    {
        // The default clip is the fallback pot sound when no cue bundle is loaded.
        this.defaultPotClip = SoundManager.Instance().defaultPotClip;
    }

    public void Init()
    {
        this.labelSelfPairQue = new Queue<Pair<UILabel, bool>>();

        this.bankShotLabel.GetComponent<PotEffectAnimator>().Init();
        this.combineShotLabel.GetComponent<PotEffectAnimator>().Init();
        this.N_in_OneLabel.GetComponent<PotEffectAnimator>().Init();
        this.comboLabel.GetComponent<PotEffectAnimator>().Init();
    }

    public void ChangeSelfEffLevel(PotEffectLevel level, bool uiParticleEff, bool inHoleParticleEff, int cueId)
    {
        // Nothing is reloaded when both the level and the cue id match the stored ones. Otherwise
        // both are stored before loading, so a later call with the same pair returns early.
        if (level == this.selfLevel && cueId == this.selfCueId)
            return;
        else
        {
            this.selfLevel = level;
            this.selfCueId = cueId;
        }

        string cueName = "Cue" + cueId;
        AssetBundle cueAb = null;
        // The bundle is opened only if at least one particle is wanted. If it stays null, both
        // particles end up cleared and the pot clip falls back to the default.
        if (uiParticleEff || inHoleParticleEff)
        {
            CueFileInfo cueFile = new CueFileInfo();
            cueFile.Name = cueName;

            cueAb = AssetUpdateManager.Instance.LoadAB(cueFile.DecompressPath);
        }

        // The old particle is destroyed even when no new one will be created, so turning the UI
        // effect off removes it.
        if (this.selfUiParticle)
        {
            UnityEngine.Object.DestroyImmediate(this.selfUiParticle.gameObject);
            this.selfUiParticle = null;
        }

        // The prefab inside the bundle is named after the cue: cue id 12 looks up "Cue12_Eff_UI".
        if (uiParticleEff && cueAb && cueAb.Contains(cueName + "_Eff_UI"))
        {
            string effectName = cueName + "_Eff_UI";

            GameObject particleGo = GameObject.Instantiate(cueAb.Load(effectName) as GameObject) as GameObject;
            if (particleGo)
            {
                particleGo.transform.parent = this.transform;
                // The UI particle is parented to this view and sits 50 units above its origin. The
                // in-hole particle below is left unparented, because ShowBallInHoleEffect moves it
                // in world space.
                particleGo.transform.localPosition = new Vector3(0f, 50f, 0f);
                particleGo.transform.localScale = Vector3.one;

                this.selfUiParticle = particleGo.GetComponent<ParticleSystem>();
                if (this.selfUiParticle)
                {
                    // Each particle is stopped straight after it is created, so it plays only when
                    // ShowNextAnim or ShowBallInHoleEffect starts it.
                    this.selfUiParticle.Stop(true);
                }
            }
        }

        if (this.selfInHoleParticle)
        {
            UnityEngine.Object.DestroyImmediate(this.selfInHoleParticle.gameObject);
            this.selfInHoleParticle = null;
        }

        if (inHoleParticleEff && cueAb && cueAb.Contains(cueName + "_Eff_Hole"))
        {
            string effectName = cueName + "_Eff_Hole";

            GameObject particleGo = GameObject.Instantiate(cueAb.Load(effectName) as GameObject) as GameObject;
            if (particleGo)
            {
                this.selfInHoleParticle = particleGo.GetComponent<ParticleSystem>();
                if (this.selfInHoleParticle)
                {
                    this.selfInHoleParticle.Stop(true);
                }
            }
        }

        if (cueAb)
        {
            // With a bundle loaded, the clip comes only from "<cue>_Audio_UI" and can be null.
            // ShowNextAnim then plays no pot sound for this side, though combo sounds still play.
            this.selfPotClip = this.GetCueAudio(cueAb, cueName + "_Audio_UI");

            // Unload(false) releases the bundle and keeps the objects already taken from it,
            // including the instantiated particles and the clip.
            cueAb.Unload(false);
        }
        else
        {
            this.selfPotClip = this.defaultPotClip;
        }
    }

    public void ChangeOppoEffLevel(PotEffectLevel level, bool uiParticleEff, bool inHoleParticleEff, int cueId)
    {
        this.LogWarning("ChangeOppoEffLevel: " + level + ", " + cueId + ", UI: " + uiParticleEff + ", InHole: " + inHoleParticleEff);

        // The level is stored before the comparison. For this side the early return therefore
        // happens whenever the cue id is unchanged.
        this.oppoLevel = level;

        if (level == this.oppoLevel && cueId == this.oppoCueId)
            return;
        else
        {
            this.oppoLevel = level;
            this.oppoCueId = cueId;
        }

        // From here on the steps match ChangeSelfEffLevel, but they fill the opponent's particles
        // and clip.
        string cueName = "Cue" + cueId;
        AssetBundle cueAb = null;
        if (uiParticleEff || inHoleParticleEff)
        {
            CueFileInfo cueFile = new CueFileInfo();
            cueFile.Name = cueName;

            cueAb = AssetUpdateManager.Instance.LoadAB(cueFile.DecompressPath);
        }

        if (this.oppoUiParticle)
        {
            UnityEngine.Object.DestroyImmediate(this.oppoUiParticle.gameObject);
            this.oppoUiParticle = null;
        }

        if (uiParticleEff && cueAb && cueAb.Contains(cueName + "_Eff_UI"))
        {
            string effectName = cueName + "_Eff_UI";

            GameObject particleGo = GameObject.Instantiate(cueAb.Load(effectName) as GameObject) as GameObject;
            if (particleGo)
            {
                particleGo.transform.parent = this.transform;
                particleGo.transform.localPosition = new Vector3(0f, 50f, 0f);
                particleGo.transform.localScale = Vector3.one;

                this.oppoUiParticle = particleGo.GetComponent<ParticleSystem>();
                if (this.oppoUiParticle)
                {
                    this.oppoUiParticle.Stop(true);
                }
            }
        }

        if (this.oppoInHoleParticle)
        {
            UnityEngine.Object.DestroyImmediate(this.oppoInHoleParticle.gameObject);
            this.oppoInHoleParticle = null;
        }

        if (inHoleParticleEff && cueAb && cueAb.Contains(cueName + "_Eff_Hole"))
        {
            string effectName = cueName + "_Eff_Hole";

            GameObject particleGo = GameObject.Instantiate(cueAb.Load(effectName) as GameObject) as GameObject;
            if (particleGo)
            {
                this.oppoInHoleParticle = particleGo.GetComponent<ParticleSystem>();
                if (this.oppoInHoleParticle)
                {
                    this.oppoInHoleParticle.Stop(true);
                }
            }
        }

        if (cueAb)
        {
            this.oppoPotClip = this.GetCueAudio(cueAb, cueName + "_Audio_UI");

            cueAb.Unload(false);
        }
        else
        {
            this.oppoPotClip = this.defaultPotClip;
        }
    }

    /// <summary>
    /// Builds one effect through AssetUpdateManager.LoadLocalObj instead of opening the bundle
    /// directly. A UI effect gets the same parent and offset as in the change methods. The result
    /// is stopped, and it is null when the object or its ParticleSystem is missing.
    /// </summary>
    ParticleSystem LoadCueEffect(int cueId, PotEffectType effType)
    {
        string cueName = "Cue" + cueId;
        CueFileInfo cueFile = new CueFileInfo();
        cueFile.Name = cueName;

        string cueFilePath = cueFile.DecompressPath;

        string effectName = string.Empty;
        switch (effType)
        {
            case PotEffectType.UI:
                effectName = cueName + "_Eff_UI";
                break;

            case PotEffectType.Hole:
                effectName = cueName + "_Eff_Hole";
                break;
        }

        if (string.IsNullOrEmpty(effectName))
            return null;

        GameObject particleGo = AssetUpdateManager.Instance.LoadLocalObj(cueFilePath, effectName, typeof(GameObject), true, true);
        if (particleGo)
        {
            if (effType == PotEffectType.UI)
            {
                particleGo.transform.parent = this.transform;
                particleGo.transform.localPosition = new Vector3(0f, 50f, 0f);
                particleGo.transform.localScale = Vector3.one;
            }

            ParticleSystem partilceSys = particleGo.GetComponent<ParticleSystem>();
            if (partilceSys)
            {
                partilceSys.Stop(true);
            }

            return partilceSys;
        }

        return null;
    }

    /// <summary>
    /// Loads a named clip from an open bundle. It logs an error when the clip is missing and
    /// returns null rather than a fallback.
    /// </summary>
    AudioClip GetCueAudio(AssetBundle cueAb, string audioName)
    {
        AudioClip audioClip = cueAb.Load(audioName) as AudioClip;
        if (!audioClip)
        {
            this.LogError("AudioClip not found in AssetBundle: " + cueAb.name + "," + audioName);
        }

        return audioClip;
    }

    /// <summary>
    /// Colors a label by the shooter's level as it stands now. The color is fixed when the label is
    /// enqueued, not when it is shown.
    /// </summary>
    void SetColor(bool isSelf, UILabel label)
    {
        PotEffectLevel level = isSelf ? this.selfLevel : this.oppoLevel;
        switch (level)
        {
            case PotEffectLevel.Basic:
                label.color = this.basicColor;
                break;
            case PotEffectLevel.Advanced:
                label.color = this.advancedColor;
                break;
            case PotEffectLevel.Super:
                label.color = this.superColor;
                break;
        }
    }

    /// <summary>
    /// The text is written at enqueue time, and a label holds only one text. If the same label is
    /// queued twice before it is shown, both entries display the later text.
    /// </summary>
    public void AddCombo(bool isSelf, int combo)
    {
        UILabel effLabel = this.comboLabel;

        this.labelSelfPairQue.Enqueue(new Pair<UILabel, bool>(effLabel, isSelf));

        // ShowNextAnim parses this text back: "COMBO 3" gives Substring(5) = " 3", and
        // Convert.ToInt32 accepts the leading space and yields 3.
        effLabel.text = "COMBO " + combo;

        this.SetColor(isSelf, effLabel);
    }
    public void AddN_in_One(bool isSelf, int n)
    {
        UILabel effLabel = this.N_in_OneLabel;

        this.labelSelfPairQue.Enqueue(new Pair<UILabel, bool>(effLabel, isSelf)); ;

        effLabel.text = n + " IN 1";

        this.SetColor(isSelf, effLabel);
    }
    /// <summary>
    /// Combine and bank shots keep the label's existing text and only queue the label and set its
    /// color.
    /// </summary>
    public void AddCombineShot(bool isSelf)
    {
        UILabel effLabel = this.combineShotLabel;

        this.labelSelfPairQue.Enqueue(new Pair<UILabel, bool>(effLabel, isSelf)); ;

        this.SetColor(isSelf, effLabel);
    }
    public void AddBankShot(bool isSelf)
    {
        UILabel effLabel = this.bankShotLabel;

        this.labelSelfPairQue.Enqueue(new Pair<UILabel, bool>(effLabel, isSelf)); ;

        this.SetColor(isSelf, effLabel);
    }

    /// <summary>
    /// Call after the Add methods for a shot. If an animation is still showing, the queued entries
    /// wait for its completion callback.
    /// </summary>
    public void Flush()
    {
        this.ShowNextAnim();
    }

    void ShowNextAnim()
    {
        if (this.labelSelfPairQue == null || this.labelSelfPairQue.Count == 0)
            return;

        // Only one label animates at a time. The running animator calls ShowNextAnim again when it
        // finishes.
        if (this.currShowingEffectAnim && this.currShowingEffectAnim.Showing)
            return;

        // The entry is dequeued before the animator check, so a label without a PotEffectAnimator
        // is dropped and the chain stops until the next Flush.
        Pair<UILabel, bool> currPair = this.labelSelfPairQue.Dequeue();
        PotEffectAnimator anim = currPair.First.GetComponent<PotEffectAnimator>();
        if (anim)
        {
            this.currShowingEffectAnim = anim;
            if (currPair.Second)
            {
                // The first argument is true only at the Super level. ShowNextAnim is the
                // completion callback that continues the queue.
                anim.Show(this.selfLevel >= PotEffectLevel.Super, this.ShowNextAnim);

                if (this.selfUiParticle)
                {
                    if (!this.selfUiParticle.gameObject.active)
                        this.selfUiParticle.gameObject.SetActiveRecursively(true);

                    this.LogError("Self UI Play");
                    this.selfUiParticle.Play();
                }

                string comboStr = currPair.First.text;
                // A combo label plays the combo sound for its count in place of the pot clip, for
                // either side.
                if (comboStr.Contains("COMBO"))
                {
                    string lastCharsStr = comboStr.Substring(5);
                    SoundManager.Instance().PlayComboSound(Convert.ToInt32(lastCharsStr));
                }
                else if (this.selfPotClip)
                {
                    SoundManager.Instance().PlaySound2D(this.selfPotClip);
                }

            }
            else
            {
                anim.Show(this.oppoLevel >= PotEffectLevel.Super, this.ShowNextAnim);

                if (this.oppoUiParticle)
                {
                    if (!this.oppoUiParticle.gameObject.active)
                        this.oppoUiParticle.gameObject.SetActiveRecursively(true);

                    this.LogError("Oppo UI Play");
                    this.oppoUiParticle.Play();
                }

                string comboStr = currPair.First.text;
                if (comboStr.Contains("COMBO"))
                {
                    string lastCharsStr = comboStr.Substring(5);
                    SoundManager.Instance().PlayComboSound(Convert.ToInt32(lastCharsStr));
                }
                else if (this.oppoPotClip)
                {
                    SoundManager.Instance().PlaySound2D(this.oppoPotClip);
                }

            }
        }
    }

    /// <summary>
    /// Moves the chosen side's in-hole particle to the pocket position and plays it with its
    /// children. If that side has no in-hole effect loaded, nothing happens.
    /// </summary>
    public void ShowBallInHoleEffect(bool isSelf, Vector3 worldPos)
    {
        ParticleSystem partilceSys = isSelf ? this.selfInHoleParticle : this.oppoInHoleParticle;
        if (partilceSys)
        {
            if (!partilceSys.gameObject.active)
                partilceSys.gameObject.SetActiveRecursively(true);

            partilceSys.transform.position = worldPos;
            partilceSys.Play(true); // with children
        }
    }

}
