/*
 * Owns one native eight-ball rule object: the constructor creates it through the base class, the
 * finalizer frees it once and zeroes the handle, and GetBallCount forwards to native code,
 * throwing when the handle is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace PeldeRia.Core.Wrapper
{
	internal class EightBallVsRuleWrapper : CppWrapper
	{
		[DllImport("PoolCpp")]
		private static extern int Internal_GetBallCount(IntPtr obj);

		public EightBallVsRuleWrapper()
		{
			this._nativeObject = CppWrapper.Internal_CreateNativeObject(CppWrapper.EightBallVsRule);
		}

		~EightBallVsRuleWrapper()
		{
			if (this._nativeObject != IntPtr.Zero)
			{
				CppWrapper.Internal_DestroyNativeObject(this._nativeObject);
				this._nativeObject = IntPtr.Zero;
			}
		}

		public int GetBallCount()
		{
			if (this._nativeObject == IntPtr.Zero)
			{
				throw new Exception("The native object is null!");
			}
			return EightBallVsRuleWrapper.Internal_GetBallCount(this._nativeObject);
		}

		protected IntPtr _nativeObject = IntPtr.Zero;
	}
}
