using System;
using System.Collections.Generic;

namespace Zalrivex.Skyline.SkylineCache
{
    #region Cache class

    /// <summary>
    /// Key and Value pair held by the Cache
    /// </summary>
    public class Cache
    {
        #region variable_declaration_section
        /// <summary>
        /// Public and writable, so update changes this value in place for whoever already holds
        /// this entry.
        /// </summary>
        public object value;
        #endregion

        #region property_declaration_section
        public String key = string.Empty;
        #endregion

        #region methods_Section
        /// <summary>
        /// 
        /// Constructor Class for setting the Key and Value for the Cache object
        /// 
        /// </summary>
        public Cache(String k, Object v)
        {
            // Keys are not checked here; a null or empty key is stored as given.
            key = k;
            value = v;
 
        }

        #endregion

    }

    #endregion

    #region Cache class

    /// <summary>
    /// 
    /// A Custom Class For for Storing Cachable Objects.
    /// 
    /// </summary>
    public class SkyCache
    {
        #region variable_declaration_section

        //method:chaches the memory as a list
        List<Cache> memory = new List<Cache>(); 
        
        #endregion

        #region methods_declaration_section
        /// <summary>
        ///  This Method adds an Object to the Cache, with a name identifier associated to it.
        /// </summary>
        public void Add(String key, Object value)
        {
            // No check for an existing key, so repeated Add calls with one key keep several
            // entries; get, update and contains then only see the first one added.
            Cache obj = new Cache(key, value);
            memory.Add(obj);
        }
        /// <summary>
        /// 
        /// This methods get an object in the list given the parameter key.
        /// 
        /// </summary>
        public Object get(String key)
        {

            // Lookup compares keys with string equality, which is case-sensitive and ordinal, and
            // a null key matches an entry stored with a null key.
            try
            {

                // check if the current key has been chached.
                if (memory.Find(obj => { if (obj.key == key) { return true; } return false; }) != null)
                {
                    //return the explict data for the cachable key.
                    if (memory.Find(obj => { if (obj.key == key) { return true; } return false; }).value == null)
                    {
                        // A stored null value and a missing key both give null, so callers must
                        // use contains to tell them apart.
                        return null;
                    }

                    return memory.Find(obj => { if (obj.key == key) { return true; } return false; }).value;

                }
                else {
                    // A missing key gives null rather than an exception.
                    return null;
                }
            }
            catch (NullReferenceException)
            {
                // Any null reference met during the lookup is reported the same way as a miss.
                return null;
            }

        }
        /// <summary>
        /// This methods updates an existing chached value.
        /// </summary>
        public void update(String key, Object value)
        {
            //get if key exists as a chached value
            if (memory.Find(obj => { if (obj.key == key) { return true; }   return false; }) !=null)
            {
                //Update Value
                memory.Find(obj => { if (obj.key == key) { return true; } return false; }).value = value;
            }
            else
            {
                //Create a new chached Value
                Add(key, value);

            }
        }
        /// <summary>
        /// 
        /// CLEARS THE CACHE MEMEORY
        /// 
        /// </summary>
        public void clearall() {
            // Drops every entry at once; the list itself stays and can be filled again.
            memory.Clear();
        }
        /// <summary>
        /// 
        /// Checks if chached list contains the key passed.
        /// 
        /// </summary>
        public bool contains(String key) {
            try{
            //get if key exists as a chached value
            if (memory ==null) {
                // Gives false where a lookup would otherwise throw.
                return false;
            }
            if (memory.Count == 0)
            {
                // An empty cache answers false without searching.
                return false;
            }
            if (memory.Find(obj => { if (obj.key == key) { return true; } return false; }) != null)
            {
                // True as soon as one entry has the key, even when its stored value is null.
                return true;
            }
            else
            {
                return false;

            }
              }
            catch( NullReferenceException ) 
            {
                return false;
            }
        }

        #endregion
    }

    #endregion
}
