/*
 * Declares an empty public class with no members or behavior.
 */
namespace ValnoLio
{
    public class Class1
    {
    }
}
