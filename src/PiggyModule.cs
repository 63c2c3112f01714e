using PeldeRia.VALVIVIO.Framework;

/// <summary>
/// The piggy bank module that GameMgr creates with the others. Its level and saved coins come with
/// the player's data (OtherData.PiggyLevel, PiggyCoinNum), which PiggyView and UIPiggyBtn read, so
/// the module keeps no model of its own.
/// </summary>
public class PiggyModule : BusinessModule
{
	public override void Create(object args = null)
	{
		base.Create(args);
	}

	public override void Release()
	{
		base.Release();

		GetEventTable().Clear();
	}
}
