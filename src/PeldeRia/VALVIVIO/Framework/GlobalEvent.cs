/*
 * Static Action fields serve as app-wide events that any code can subscribe to or raise; Release
 * nulls all six, dropping every subscriber at once.
 */
using System;

namespace PeldeRia.VALVIVIO.Framework
{
	public static class GlobalEvent
	{
		public static Action onLoginSuccess;
		
		public static Action onPotEffectInited;

		public static Action onEnterMenuScene;

		public static Action onFacebookConnected;

		public static Action<int, int> onPurchased;

		public static Action onLogout;

        public static void Release()
        {
            onLoginSuccess = null;
            onPotEffectInited = null;
            onEnterMenuScene = null;
            onFacebookConnected = null;
            onPurchased = null;

            onLogout = null;
        }
	}
}
