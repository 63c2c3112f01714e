/// <summary>
/// Callbacks from the rules to the table controller (PoolCtr) about pots, turns and the result.
/// </summary>
public interface RuleListener
{
    void OnPotBall(PoolBall ball);

    /// <summary>
    /// The shooter keeps the turn.
    /// </summary>
    void OnContinueTurn();

    /// <summary>
    /// The turn passes to the other player.
    /// </summary>
    void SwitchPlayer();

    /// <summary>
    /// The groups (solids / stripes) were just set in the round state's campstate.
    /// </summary>
    void ConfirmCamp();

    void OnRoundOver();

    void OnWin(int playId);

    void Tip(string dsp);
}
