using System.Configuration;
using System.Globalization;

namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// Represents a collection of group mapping configuration elements.
    /// </summary>
    internal class GroupMappingConfigurationCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// Gets or sets an element by index.
        /// </summary>
        /// <param name="index">Index of element to retrieve</param>
        /// <returns>A group mapping config element representing the configuretion element at the specified index</returns>
        public new GroupMappingConfigurationElement this[int index]
        {
            get
            {
                return BaseGet(index) as GroupMappingConfigurationElement;
            }
            set
            {
                // Replaces the element at the index in place; without the removal, BaseAdd would
                // insert the new element and shift the old one down.
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index, value);
            }
        }

        /// <summary>
        /// Gets or sets an element by key.
        /// </summary>
        /// <param name="key">Key of element to retrieve</param>
        /// <returns>A group mapping config element representing the configuration element with the key</returns>
        public new GroupMappingConfigurationElement this[string key]
        {
            get
            {
                return BaseGet(key) as GroupMappingConfigurationElement;
            }
            set
            {
                if (BaseGet(key) != null)
                {
                    BaseRemove(key);
                }
                // Adds under the new element's generated key, which may differ from the indexer's
                // key argument.
                BaseAdd(value);
            }
        }

        /// <summary>
        /// Creates a new config element
        /// </summary>
        /// <returns>A new group mapping config element</returns>
        protected override ConfigurationElement CreateNewElement()
        {
            return new GroupMappingConfigurationElement();
        }

        /// <summary>
        /// Gets a key for the specified element
        /// </summary>
        /// <param name="element">Config element</param>
        /// <returns>A key for the config element</returns>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return GenerateElementKey(element as GroupMappingConfigurationElement);
        }

        /// <summary>
        /// Remove a config element by key
        /// </summary>
        /// <param name="key">Key of config element to remove</param>
        public new void Remove(string key)
        {
            if (BaseGet(key) != null)
            {
                BaseRemove(key);
            }
        }

        /// <summary>
        /// Clears the config collection
        /// </summary>
        public new void Clear()
        {
            BaseClear();
        }

        /// <summary>
        /// A utility funcion for generating keys.
        /// </summary>
        /// <param name="element">Config element to generate a key for</param>
        /// <returns>A key for the specified element</returns>
        public static string GenerateElementKey(GroupMappingConfigurationElement element)
        {
            // The key is a hash of the concatenated strings, so different fields can collide:
            // "ab"+"c" and "a"+"bc" give the same input, and distinct inputs can hash alike.
            // String hash codes are also not stable across runtimes, so the key is only valid
            // within one process.
            return (element.DirectoryPath + element.BBDomain + element.BasGroupName).GetHashCode().ToString(CultureInfo.InvariantCulture);
        }
    }
}
