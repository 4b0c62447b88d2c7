/*
 * Stores plugins keyed by Guid on top of DictionaryBase, with typed Add, Contains, Remove and
 * indexer wrappers over the untyped inner dictionary. DictionaryBase calls the protected hooks
 * before each change, and they throw ArgumentException when the key is not a Guid or the value is
 * not a Plugin. CopyTo flattens the values into an array.
 */
using System;
using System.Collections;
using System.Security.Permissions;

namespace MelraFen.IxvaLin
{
    public class PluginDictionary : DictionaryBase
    {
        public Plugins.Plugin this[Guid key]
        {
            get
            {
                // A missing key returns null rather than throwing, because the inner Hashtable
                // returns null and the cast keeps it.
                return ((Plugins.Plugin)(Dictionary[key]));
            }
            set
            {
                Dictionary[key] = value;
            }
        }

        public ICollection Keys
        {
            get { return (Dictionary.Keys); }
        }

        public ICollection Values
        {
            get { return (Dictionary.Values); }
        }

        public void Add(Guid key, Plugins.Plugin value)
        {
            Dictionary.Add(key, value);
        }

        public bool Contains(Guid key)
        {
            return (Dictionary.Contains(key));
        }

        public void Remove(Guid key)
        {
            Dictionary.Remove(key);
        }

        [ReflectionPermissionAttribute(SecurityAction.Demand)]
        protected override void OnInsert(object key, object value)
        {
            // The check compares the exact runtime type, so only boxed Guid keys pass.
            if (key.GetType() != System.Type.GetType("System.Guid"))
                throw new ArgumentException("key must be of type Guid.", "key");

            // The is test is false for null, so null plugins are rejected as well as values of
            // other types.
            if (!(value is Plugins.Plugin))
                throw new ArgumentException("value must be of type Plugin.",
                    "value");
        }

        [ReflectionPermissionAttribute(SecurityAction.Demand)]
        protected override void OnRemove(object key, object value)
        {
            if (key.GetType() != System.Type.GetType("System.Guid"))
                throw new ArgumentException("key must be of type Guid.", "key");
        }

        [ReflectionPermissionAttribute(SecurityAction.Demand)]
        protected override void OnSet(object key, object oldValue, object newValue)
        {
            if (key.GetType() != System.Type.GetType("System.Guid"))
                throw new ArgumentException("key must be of type Guid.", "key");

            if (!(newValue is Plugins.Plugin))
                throw new ArgumentException("newValue must be of type Plugin.",
                    "newValue");
        }

        [ReflectionPermissionAttribute(SecurityAction.Demand)]
        protected override void OnValidate(object key, object value)
        {
            if (key.GetType() != System.Type.GetType("System.Guid"))
                throw new ArgumentException("key must be of type Guid.", "key");

            if (!(value is Plugins.Plugin))
                throw new ArgumentException("value must be of type Plugin.", "value");
        }

        public void CopyTo(Plugins.Plugin[] destination, int index)
        {
            IEnumerator e = GetEnumerator();
            int i = index;
            // Copying stops once destination is full, and extra entries are dropped without error.
            // Order follows Hashtable enumeration, not insertion order.
            while (e.MoveNext() && i < destination.Length)
            {
                destination[i++] = ((DictionaryEntry)e.Current).Value as Plugins.Plugin;
            }
        }
    }
}
