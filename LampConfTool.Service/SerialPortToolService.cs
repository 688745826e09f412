/*
 * Reads a JSON file and turns the array under propName into ComboBoxItem entries, taking each
 * element's "key" and "value" as strings in file order.
 */
using LampConfTool.Data;
using LampConfTool.Util;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace LampConfTool.Service
{
    /// <summary>
    /// 串口工具service；
    /// </summary>
    public class SerialPortToolService
    {
        public List<ComboBoxItem> GetSerialPortConfigComboBoxItems(string path, string propName)
        {
            List<ComboBoxItem> items = new List<ComboBoxItem>();

            string json = JsonFileUtil.GetJsonFile(path);
            JObject jsonObj = JObject.Parse(json);
            // A missing propName gives null here and the foreach throws. A missing key or value
            // throws on ToString. None of this is caught.
            JArray jsonItems = (JArray)jsonObj.GetValue(propName);
            foreach (JObject item in jsonItems)
            {
                ComboBoxItem comboBoxItem = new ComboBoxItem();
                comboBoxItem.Key = item["key"].ToString();
                comboBoxItem.Value = item["value"].ToString();
                items.Add(comboBoxItem);
            }
            return items;
        }
    }
}
