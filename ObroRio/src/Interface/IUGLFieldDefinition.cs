/*
 * Describes a field's position by start, end and length, plus its number of decimal places.
 */
namespace ObroRio.Interface
{
    public interface IUGLFieldDefinition
    {
        int Start { get; set; }

        int End { get; set; }

        int PostDecimalPositions { get; set; }

        int Length { get; set; }
    }
}
