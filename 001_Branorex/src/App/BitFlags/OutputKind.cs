/*
 * Three-way output selector. First is 0 and is the default value.
 */
namespace App.BitFlags
{
    internal enum OutputKind
    {
        First,
        Second,
        Third
    }
}
