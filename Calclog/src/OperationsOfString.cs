/*
 * Declares an empty internal class with no members in this namespace.
 */
namespace Calc.log
{
    class OperationsOfString
    {
    }
}
