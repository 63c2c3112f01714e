/*
 * Base for managed wrappers over native rule objects reached through P/Invoke;
 * Internal_CreateNativeObject maps a name to its native constructor and returns IntPtr.Zero for
 * any other name.
 */
using System;
using System.Runtime.InteropServices;

namespace PeldeRia.Core.Wrapper
{
	internal class CppWrapper
	{
		[DllImport("PoolCpp")]
		protected static extern void Internal_DestroyNativeObject(IntPtr obj);

		[DllImport("PoolCpp")]
		protected static extern IntPtr Internal_CreateEightBallVsRule();

		protected static IntPtr Internal_CreateNativeObject(string name)
		{
			if (name == CppWrapper.EightBallVsRule)
			{
				return CppWrapper.Internal_CreateEightBallVsRule();
			}
			return IntPtr.Zero;
		}

		protected static readonly string EightBallVsRule = "EightBallVsRule";
	}
}
