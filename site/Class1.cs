/// <summary>
/// Holds a private Name that Initialize sets to the runtime type's name.
/// </summary>
public class Class1
{
    private string Name;

    private void Initialize()
    {
        Name = GetType().Name;
    }
}
