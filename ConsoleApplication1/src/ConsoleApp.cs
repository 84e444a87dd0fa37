/*
 * Declares an empty class with no members in the application's namespace.
 */
namespace ConsoleApplication1
{
    class ConsoleApp
    {
    }
}
