/*
 * Binds a registration reply: a "success" flag and the "id" returned as a Guid.
 */
using System;
using Newtonsoft.Json;

namespace AppModels
{
    public class RegisteredToken
    {
        [JsonProperty("success")]
        public bool Success { get; set; }
        [JsonProperty("id")]
        public Guid Id { get; set;}
    }
}
