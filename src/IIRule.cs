/// <summary>
/// Game-rule contract; PoolRule carries the rules through its virtual methods.
/// </summary>
public interface IIRule
{
}
