/// <summary>
/// 描述文字
/// </summary>
public class Dsp
{
    /// <summary>
    /// Name shown for the opponent; VSRule compares names with it.
    /// </summary>
    public const string PLAY_OPPO = "Oppo";

    /// <summary>
    /// Cue info labels; [num] takes the coin back (0) and the exp added (1).
    /// </summary>
    public static string[] CUE_INFO_PROPERTY_DSP = new string[]
    {
        "Win [num] coins back with each game.",
        "Get [num]% more exp with each game.",
        "Each game uses 1 durability.",
    };

    public static string[] CUE_INFO_CHARGE_DSP = new string[]
    {
        "Charge the cue to restore its durability.",
        "Auto charge restores it after each game.",
    };

    public const string CUE_DLG_OWNED_DSP = "You own this cue now!";

    /// <summary>
    /// By cue level 1..4.
    /// </summary>
    public static string[] CUE_DLG_GET_FRAGMENT_DSP = new string[]
    {
        "Collect fragments to get a standard cue.",
        "Collect fragments to get an advanced cue.",
        "Collect fragments to get a rare cue.",
        "Collect fragments to get a legendary cue.",
    };

    /// <summary>
    /// By cue box id.
    /// </summary>
    public static string[] SHOP_CUE_BOX_ITEM_DSP = new string[]
    {
        "A chance to get a rare cue.",
        "A better chance to get a rare cue.",
        "The best chance to get a rare cue.",
    };

    /// <summary>
    /// By limited-time offer item.
    /// </summary>
    public static string[] LIMITED_TIME_ITEM_DSP = new string[]
    {
        "A special cue and coins, for a limited time only!",
        "A special table and coins, for a limited time only!",
        "A big coin pack, for a limited time only!",
    };

    /// <summary>
    /// By tutorial step.
    /// </summary>
    public static string[] TUTORIAL_STEP_DSP = new string[]
    {
        "Welcome! Let's learn how to play.",
        "Drag on the table to aim.",
        "Pull the power bar to shoot.",
        "Drag to aim the cue at the target ball.",
        "Pot all your balls, then the 8 ball to win!",
        "Switch to the top view to aim from above.",
    };

    public const string TUTORIAL_2D_STEP1_DSP = "Drag on the table to aim from the top view.";
}
