/*
 * Alignment choices for a printed item: left, center or right.
 */
namespace Weltetor.Wildcat.Shared.ValueObjects.Printing
{
    public enum Alignments
    {
        Left,
        Center,
        Right
    }
}
