/*
 * JSON serializer for device payloads built on Newtonsoft.Json that always applies the shared
 * WebApiSerializerSettings, so reads and writes follow the same conventions.
 */
using VelraTro.Json;
using VelraTro.Security.Hardware.EVVATRO.Abstractions;
using Newtonsoft.Json;
using System;

namespace VelraTro.Security.Hardware.EVVATRO
{
    public class ContentSerializer : Abstractions.IContentSerializer
    {
        public T Deserialize<T>(string value) => JsonConvert.DeserializeObject<T>(value, VelraTro.Json.Constant.WebApiSerializerSettings);

        /// <summary>
        /// Non-generic overload for callers that know the target Type only at runtime.
        /// </summary>
        public object Deserialize(string value, Type type) => JsonConvert.DeserializeObject(value, type, VelraTro.Json.Constant.WebApiSerializerSettings);

        public string Serialize<T>(T value) => JsonConvert.SerializeObject(value, VelraTro.Json.Constant.WebApiSerializerSettings);
    }
}
