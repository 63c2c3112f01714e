// PoolCpp: the native rule core that PeldeRia.Core.Wrapper calls through DllImport("PoolCpp").

/// Every object handed out to C# derives from this, so one destroy call frees any of them.
class NativeObject
{
public:
	virtual ~NativeObject()
	{
	}
};

/// Eight-ball rules: the cue ball and fifteen object balls, as EightBallVsRule.getBallCount.
class EightBallVsRule : public NativeObject
{
public:
	int getBallCount() const
	{
		return 16;
	}
};

extern "C"
{
	void* Internal_CreateEightBallVsRule()
	{
		return static_cast<NativeObject*>(new EightBallVsRule());
	}

	int Internal_GetBallCount(void* obj)
	{
		return static_cast<EightBallVsRule*>(static_cast<NativeObject*>(obj))->getBallCount();
	}

	void Internal_DestroyNativeObject(void* obj)
	{
		delete static_cast<NativeObject*>(obj);
	}
}
