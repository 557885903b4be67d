// Stand-in for the Facebook SDK's JSON values (not served): an object read by key (post["id"]) or by member
// (comment.message), and an array.
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

namespace Facebook
{
    public sealed class JsonObject : DynamicObject, IDictionary<string, object>
    {
        private readonly Dictionary<string, object> members = new Dictionary<string, object>();

        public object this[string key]
        {
            get { return members[key]; }
            set { members[key] = value; }
        }

        public ICollection<string> Keys
        {
            get { return members.Keys; }
        }

        public ICollection<object> Values
        {
            get { return members.Values; }
        }

        public int Count
        {
            get { return members.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public void Add(string key, object value)
        {
            members.Add(key, value);
        }

        public bool ContainsKey(string key)
        {
            return members.ContainsKey(key);
        }

        public bool Remove(string key)
        {
            return members.Remove(key);
        }

        public bool TryGetValue(string key, out object value)
        {
            return members.TryGetValue(key, out value);
        }

        public void Clear()
        {
            members.Clear();
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return members.GetEnumerator();
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            return members.TryGetValue(binder.Name, out result);
        }

        public override IEnumerable<string> GetDynamicMemberNames()
        {
            return members.Keys;
        }

        void ICollection<KeyValuePair<string, object>>.Add(KeyValuePair<string, object> item)
        {
            members.Add(item.Key, item.Value);
        }

        bool ICollection<KeyValuePair<string, object>>.Contains(KeyValuePair<string, object> item)
        {
            return ((ICollection<KeyValuePair<string, object>>)members).Contains(item);
        }

        void ICollection<KeyValuePair<string, object>>.CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<string, object>>)members).CopyTo(array, arrayIndex);
        }

        bool ICollection<KeyValuePair<string, object>>.Remove(KeyValuePair<string, object> item)
        {
            return ((ICollection<KeyValuePair<string, object>>)members).Remove(item);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return members.GetEnumerator();
        }

        internal static object FromPlain(object value)
        {
            var dictionary = value as IDictionary<string, object>;
            if (dictionary != null)
            {
                var result = new JsonObject();
                foreach (var member in dictionary)
                {
                    result.Add(member.Key, FromPlain(member.Value));
                }

                return result;
            }

            var list = value as object[];
            return list != null ? new JsonArray(list.Select(FromPlain)) : value;
        }

        internal static object ToPlain(object value)
        {
            var json = value as JsonObject;
            if (json != null)
            {
                return json.members.ToDictionary(m => m.Key, m => ToPlain(m.Value));
            }

            var list = value as JsonArray;
            return list != null ? list.Select(ToPlain).ToList() : value;
        }
    }

    public sealed class JsonArray : List<object>
    {
        public JsonArray()
        {
        }

        public JsonArray(IEnumerable<object> items) : base(items)
        {
        }
    }
}
