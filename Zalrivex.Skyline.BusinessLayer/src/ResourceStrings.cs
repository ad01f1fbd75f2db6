using System;
using System.Web.UI;
using System.Collections;
using System.Web.UI.WebControls;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.HelperClasses;
using System.Data.SqlClient;
namespace Zalrivex.Skyline.BusinessLayer
{
    public class ResourceStrings
    {
        #region Private variables

        private static readonly object LockThis = new object();

        #endregion
        
        // Grab a Language description by portal, default or explicit via cookies
        public static string TranslateValue(Guid? portalId, string pageName, string name, string culture, string subculture, string type, string defaultvalue, Hashtable languageSettings)
        {
            // Cache keys are "page:name", e.g. page "Basket" and name "lblTotal" give
            // "Basket:lblTotal".
            string translateID = pageName + ":" + name;

            // "#NONE-SET#" is the marker for "not in the page cache"; a cached label whose text is
            // exactly this string is treated as missing.
            string localisedValue = (languageSettings[translateID] != null) ? languageSettings[translateID].ToString() : "#NONE-SET#";
            
            int defaultLanguageId = 0;
            
            bool needToCreate = false;

            // An empty name has no key to store under, so the default text is returned without
            // touching the cache or the store.
            if (String.IsNullOrEmpty(name))
            {
                return defaultvalue;
            }

            if (localisedValue == "#NONE-SET#")
            {
                // Check to see if localised text exists, if not insert it
                needToCreate = (!LocalisationManager.LocalisationExists(portalId, pageName, name, culture, subculture));

                if (needToCreate)
                {

                    // A missing label is saved under the portal's default language; when that Id
                    // is 0 the global default language is used.
                    defaultLanguageId =  LanguageManager.GetDefaultLanguage(portalId).LanguageId;

                    if (defaultLanguageId == 0)
                        defaultLanguageId = LanguageManager.GetDefaultLanguage().LanguageId;
                }

                if (needToCreate)
                {
                    LocalisationManager.CreateLocalisedValue(portalId, defaultLanguageId, pageName, name, defaultvalue, type);
                }

                // Read back after any insert so the stored translation for the requested culture
                // wins over defaultvalue when one exists.
                return LocalisationManager.GetLocalisedValue(portalId, culture, subculture, pageName, name, defaultvalue);
            }
            else
                return localisedValue;
        
        }
        

        // Grab a Language description by portal, default or explicit via cookies
        public static string TranslateValue(Guid? portalId, string pageName, string name, string culture, string subculture, string type, string defaultvalue)
        {
            int defaultLanguageId = 0;
            
            bool needToCreate = false;

            // Unlike the overload above, this one skips the page cache and queries the store on
            // every call.
            if (String.IsNullOrEmpty(name))
            {
                return defaultvalue;
            }
            
                // Check to see if localised text exists, if not insert it

                needToCreate = (!LocalisationManager.LocalisationExists(portalId, pageName, name, culture, subculture));

                if (needToCreate)
                {

                    defaultLanguageId = LanguageManager.GetDefaultLanguage(portalId).LanguageId;

                    if (defaultLanguageId == 0)
                        defaultLanguageId = LanguageManager.GetDefaultLanguage().LanguageId;
                }

                if (needToCreate)
                {
                    LocalisationManager.CreateLocalisedValue(portalId, defaultLanguageId, pageName, name, defaultvalue, type);
                }

                return LocalisationManager.GetLocalisedValue(portalId, culture, subculture, pageName, name, defaultvalue);

         }

        #region Control Translation

        /// <summary>
        /// Translate a Web Control
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="pageName"></param>
        /// <param name="culture"></param>
        /// <param name="subculture"></param>
        /// <param name="control"></param>
        /// <param name="languageSettings"></param>
        public static void TranslateWebControl(Guid portalId, string pageName, string culture, string subculture, System.Web.UI.Control control, Hashtable languageSettings)
        {
            // Controls marked "NoTrans" keep their default text.
            if (control.SkinID == "NoTrans")
            {
                return;
            }

            // Same "page:id" key scheme as TranslateValue, so both share one cache.
            string translateID = pageName + ":" + control.ID;

            string localisedValue = (languageSettings[translateID] != null) ? languageSettings[translateID].ToString() : "#NONE-SET#";
            string currentObjectName = control.GetType().Name;

            bool needToCreate = false;
            int defaultLanguageId = 0;


            // This check runs after the key is built, so a control without an ID still yields a
            // key such as "Basket:" but is never translated.
            if (String.IsNullOrEmpty(control.ID))
            {
                return;
            }

            if (localisedValue == "#NONE-SET#")
            {
                // Check to see if localised text exists, if not insert it
                needToCreate = (!LocalisationManager.LocalisationExists(portalId, pageName, control.ID, culture, subculture));

                if (needToCreate)
                {
                    defaultLanguageId = LanguageManager.GetDefaultLanguage(portalId).LanguageId;

                    if (defaultLanguageId == 0)
                        defaultLanguageId = LanguageManager.GetDefaultLanguage().LanguageId;
                }
            }

            // Only Literal controls are translated; other web control types fall through with no
            // change.
            switch (currentObjectName.ToLower())
            {
                #region Literal

                case "literal":
                    {
                        Literal l = (Literal)control;
                        if (localisedValue == "#NONE-SET#")
                        {
                            if (needToCreate)
                            {
                                // A Literal whose ID contains "css" in any case is stored with
                                // type "CSS" instead of its class name.
                                if (control.ID.ToLower().Contains("css"))
                                {
                                    currentObjectName = "CSS";
                                }

                                LocalisationManager.CreateLocalisedValue(portalId, defaultLanguageId, pageName, control.ID, l.Text, currentObjectName);
                            }

                            // The Literal's current text is the fallback, so untranslated pages
                            // keep their markup text.
                            l.Text = LocalisationManager.GetLocalisedValue(portalId, culture, subculture, pageName, control.ID, l.Text);

                            // Add to hashtable for this instance                                
                            AddValueToLanguages(languageSettings, pageName + ":" + control.ID, l.Text);
                        }
                        else
                        {
                            l.Text = localisedValue;
                        }

                    }
                    break;

                #endregion

            }
        }

        /// <summary>
        /// Translate a HTML Control
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="pageName"></param>
        /// <param name="culture"></param>
        /// <param name="subculture"></param>
        /// <param name="ctrl"></param>
        /// <param name="languageSettings"></param>
        public static void TranslateHtmlControl(Guid portalId, string pageName, string culture, string subculture, System.Web.UI.Control ctrl, Hashtable languageSettings)
        {
            // Controls marked "NoTrans" keep their default text.
            if (ctrl.SkinID == "NoTrans")
            {
                return;
            }

            string translateID = pageName + ":" + ctrl.ID;
            string tmpKeepValue = (languageSettings[translateID] != null) ? languageSettings[translateID].ToString() : "#NONE-SET#";

            string controlType = ctrl.GetType().Name.ToLower();

            if (tmpKeepValue == "#NONE-SET#")
            {
                // Check to see if localised text exists
                LocalisationManager.LocalisationExists(portalId, pageName, ctrl.ID, culture, subculture);

                int defaultLanguageId = LanguageManager.GetDefaultLanguage(portalId).LanguageId;

                if (defaultLanguageId == 0)
                {
                    defaultLanguageId = LanguageManager.GetDefaultLanguage().LanguageId;
                }
            }
        }

        #endregion

        #region Control Processing

        /// <summary>
        /// Allows translation of control on page, we will first find the culture, by portal or by Session
        /// if none set.
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="pageName"></param>
        /// <param name="culture"></param>
        /// <param name="subculture"></param>
        /// <param name="ctrl"></param>
        /// <param name="languageSettings"></param>
        public static void TranslateControl(Guid portalId, string pageName, string culture, string subculture, System.Web.UI.Control ctrl, Hashtable languageSettings)
        {
            // User controls are skipped whole, so their children are never walked here.
            if (ctrl is UserControl)
            {
                return;
            }

            // Does this control have any sub controls?
            if (ctrl.Controls.Count > 0)
            {
                // Dig in to the Childs as well..
                foreach (System.Web.UI.Control child in ctrl.Controls)
                {
                    TranslateControl(portalId, pageName, culture, subculture, child, languageSettings);
                }
            }
            else
            {
                // Picks the handler by namespace in the type's full name, compared in lower case.
                if (ctrl.GetType().FullName.ToLower().Contains("system.web.ui.webcontrols"))
                {
                    TranslateWebControl(portalId, pageName, culture, subculture, ctrl, languageSettings);
                }
                else if (ctrl.GetType().FullName.ToLower().Contains("system.web.ui.htmlcontrols"))
                {
                    TranslateHtmlControl(portalId, pageName, culture, subculture, ctrl, languageSettings);
                }
            }
        }

        /// <summary>
        /// Translates a controls collection, that is the entire Body of the page.
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="ctrls"></param>
        /// <param name="nameSpace"></param>
        /// <param name="culture"></param>
        /// <param name="subCulture"></param>
        /// <param name="languageSettings"></param>
        public static void TranslateControls(Guid portalId, System.Web.UI.ControlCollection ctrls, string nameSpace, string culture, string subCulture, Hashtable languageSettings)
        {
            foreach (System.Web.UI.Control ctrl in ctrls)
            {
                // Check if the control should be ignored..

                if (ctrl.SkinID != "NoTrans")
                {
                    TranslateControl(portalId, nameSpace, culture, subCulture, ctrl, languageSettings);
                }
                else
                {
                    continue;
                }
            }
        }
        #endregion

        #region Listbox Data

        public static ValueEntites TranslateListValues(Guid portalId, string nameSpace, string culture, string subculture)
        {
            // Returns every stored string for the page and culture in the order the store gives
            // them, for use as list data.
            EntityCollection localisationValues = LocalisationManager.GetLocalisedStrings(portalId, nameSpace, culture, subculture, false);

            ValueEntites keyValues = new ValueEntites();

            foreach (EntityBase2 entity in localisationValues)
            {
                LocalisationEntity localisation = (LocalisationEntity)entity;
                keyValues.AddItem(localisation.Key, localisation.Value);
            }
            return keyValues;
        }

        #endregion

                
        #region Utility Function
        #region AddValueToLanguages
        private static void AddValueToLanguages(Hashtable Languages, string key, string value)
        {
            // One static lock covers every cache Hashtable, so all pages' writes are serialised
            // against each other.
            lock (LockThis)
            {
                // We need to lock the Hashtable while we do Add to Hashtable.
                // Add will throw an ArgumentException if the current thread calls Add 
                // to add an item with a key that already exists in Languages.

                if (!Languages.ContainsKey(key))
                {
                    try
                    {
                        Languages.Add(key, value);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                else
                {
                    // Key Exists, so lets update
                    Languages[key] = value;
                }
            }
        }
        #endregion

        
        #endregion
    }
}
