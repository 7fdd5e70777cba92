/*
 * Declares an empty public class with no members or behavior.
 */
namespace TorvaLorModel
{
    public class Class1
    {
    }
}
