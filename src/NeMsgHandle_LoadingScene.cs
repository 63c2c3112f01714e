/*
 * Network callback that accepts every API code, logging each as a warning, then does nothing with
 * messages.
 */
using SGF;

public class NeMsgHandle_LoadingScene:INetMessageCallback{

	public NeMsgHandle_LoadingScene()
	{

	}
	public bool Accept(int api) {
		SGF.DebugerExtension.LogWarning(this,"[NetHandle_LoadingScreen]: Accept ="+api);
		           return true;
	}
	public void HandleMessage(RenvoRa.NetMessage responseMsg) {

	}

}
