/*
 * Height choices for output text: normal or double.
 */
namespace Weltetor.Wildcat.Shared.ValueObjects.Printing
{
    public enum Heights
    {
        Normal,
        Double
    }
}
