/*
 * Declares an empty public class with no members in the DAL namespace.
 */
namespace DAL
{
    public class Class1
    {
    }
}
