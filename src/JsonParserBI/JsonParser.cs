/*
 * Reads userHeirarchy.json from an InputFile folder under the program's base directory and turns
 * it into a SystemComponent holding the role and user lists. parseJson hands the text to the
 * deserializer with a SystemDataConverter. The converter loads the whole JSON object, requires
 * both a users and a roles property, and converts each array with the same serializer, so any
 * settings apply to the nested items too.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UsersHierarchy.UI.CompositeSystem;
using UsersHierarchy.UI.Model;

namespace UsersHierarchy.UI.JsonParserBI
{
    public class JsonParser
    {

/// <summary>
/// Built once from AppContext.BaseDirectory, so the path does not depend on the current working
/// directory.
/// </summary>
private static readonly string filePath = Path.Combine(AppContext.BaseDirectory, "InputFile", "userHeirarchy.json");

        public static SystemComponent parseJson()
        {

            // The using block disposes the reader even if deserialization throws; a missing file
            // throws here.
            using (StreamReader r = new StreamReader(filePath))
            {
                string input = r.ReadToEnd();

               SystemComponent items = JsonConvert.DeserializeObject<SystemComponent>(input, new SystemDataConverter());

                return items;
            }
        }
    }

    class SystemDataConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Accepts SystemComponent and any type that derives from it.
            return typeof(SystemComponent).GetTypeInfo().IsAssignableFrom(objectType.GetTypeInfo());
        }

        public override object ReadJson(JsonReader reader,
            Type objectType,
            object existingValue, JsonSerializer serializer)
        {
            JObject jsonObject = JObject.Load(reader);

            // If either property is missing, the converter returns null and parseJson returns null
            // as well.
            if (jsonObject["users"] != null && jsonObject["roles"] != null)
            {

                IList<User> users = jsonObject["users"].ToObject<IList<User>>(serializer);
                IList<Role> roles = jsonObject["roles"].ToObject<IList<Role>>(serializer);

                return new SystemComponent(roles, users);
            }
            else return null;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }
    }
}
