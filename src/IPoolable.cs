/// <summary>
/// 任意继承MonoBehaviour的类，希望可以实现对象池管理，那么它需要继承此接口
/// </summary>
public interface IPoolable
{
	// 被回收时，ObjectPool会调用该函数
	void IReset();
	// 销毁时，ObjectPool会调用该函数
	void IDestory();
}
