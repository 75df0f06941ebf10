/*
 * A Serilog template in which :l writes the message string without quotation marks.
 */
namespace LordeTo
{
    public class SerilogMessageTemplates
    {
        public const string PlainText = "{message:l}";
    }
}
