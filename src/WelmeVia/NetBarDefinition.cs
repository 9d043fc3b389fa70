using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace WelmeVia
{
    /// <summary>
    /// The bar as NetBarDefinition.json defines it: its title and its buttons in file order.
    /// </summary>
    public class NetBarDefinition
    {
        public string Title { get; set; }

        public List<ButtonDefinition> Buttons { get; set; }

        public static NetBarDefinition Load(string path)
        {
            return JsonConvert.DeserializeObject<NetBarDefinition>(File.ReadAllText(path));
        }
    }
}
