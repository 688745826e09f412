/*
 * Pairs a key string with a value string, both freely settable.
 */
namespace LampConfTool.Data
{

    public class ComboBoxItem
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
