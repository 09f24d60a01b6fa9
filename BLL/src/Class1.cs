/*
 * Declares an empty public class with no members or behaviour.
 */
namespace BLL
{
    public class Class1
    {
    }
}
