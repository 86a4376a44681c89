// Stand-in for SimpleJSON, which no registry serves: the members that the game's scripts call, with
// the parsing handed to System.Text.Json.
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace SimpleJSON
{
    public static class JSON
    {
        public static JSONNode Parse(string aJSON) => new JSONNode(JsonNode.Parse(aJSON));
    }

    // A node of the parsed text; a key or index that isn't there gives a node that holds nothing.
    public class JSONNode
    {
        readonly JsonNode node;

        internal JSONNode(JsonNode node) { this.node = node; }

        public JSONNode this[string aKey] => new JSONNode((node as JsonObject)?[aKey]);

        // An array's element, or an object's value at that position in the order of the text.
        public JSONNode this[int aIndex] => new JSONNode(node switch
        {
            JsonArray array => array.ElementAtOrDefault(aIndex),
            JsonObject jsonObject => jsonObject.ElementAtOrDefault(aIndex).Value,
            _ => null
        });

        public int Count => node switch
        {
            JsonArray array => array.Count,
            JsonObject jsonObject => jsonObject.Count,
            _ => 0
        };

        public static implicit operator string(JSONNode d) =>
            d.node is JsonValue value && value.GetValueKind() == JsonValueKind.String ? value.GetValue<string>() : d.node?.ToJsonString();
    }
}
