/*
 * Message shapes of the WhatsApp Cloud API as the senders write and read them with Newtonsoft.
 * whatsappmsg is the template message posted to /messages, response its reply, whatsappmedia the
 * reply to a /media upload (the id a document header then refers to). Names follow the JSON keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Restaurant.Model
{
    public class whatsappmsg
    {
        public string messaging_product { get; set; }
        public string to { get; set; }
        public string type { get; set; }
        public Template template { get; set; }
    }
    public class Template
    {
        public string name { get; set; }
        public Language language { get; set; }
        public List<Component> components { get; set; }
    }
    public class Language
    {
        public string code { get; set; }
    }
    /// <summary>
    /// type is "body" or "header"; the parameters are positional.
    /// </summary>
    public class Component
    {
        public string type { get; set; }
        public List<Parameter> parameters { get; set; }
    }
    /// <summary>
    /// A "text" parameter carries text, a "document" parameter carries document. The unset one is
    /// left out of the JSON, since the API rejects a null member.
    /// </summary>
    public class Parameter
    {
        public string type { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string text { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public documents document { get; set; }
    }
    /// <summary>
    /// id is the media id returned by the upload; filename is the label the recipient sees.
    /// </summary>
    public class documents
    {
        public string id { get; set; }
        public string filename { get; set; }
    }
    public class response
    {
        public List<Message> messages { get; set; }
    }
    public class Message
    {
        public string id { get; set; }
        public string message_status { get; set; }
    }
    public class whatsappmedia
    {
        public string id { get; set; }
    }
}
