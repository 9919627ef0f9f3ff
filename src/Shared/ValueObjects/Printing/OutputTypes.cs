/*
 * Kinds of output item: text, image, new line, separator.
 */
namespace Weltetor.Wildcat.Shared.ValueObjects.Printing
{
    public enum OutputTypes
    {
        Text,
        Image,
        NewLine,
        Separator
    }
}
