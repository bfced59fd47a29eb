/// <summary>
/// Contract over two struct types: a check for whether calculation is needed, authoring that
/// returns a T1, and applying a T2 value.
/// </summary>
public interface IComponent<T1, T2> where T1 : struct where T2 : struct {
    bool NeedCalculation();
    T1 Authoring();
    void ApplyChange(T2 value);
}
