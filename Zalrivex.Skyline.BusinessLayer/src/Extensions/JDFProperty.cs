/*
 * Extension methods giving a display text for a reflected property: the Guid overload looks the
 * property's name up in the JDFProperties group of ResourceStrings for a portal and the current
 * thread's culture, and the other overload returns the name unchanged.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.EntityFramework;
using System.Web;
using System.Web.SessionState;
using Zalrivex.Skyline.Library;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.DatabaseLayer;



namespace Zalrivex.Skyline.BusinessLayer.Extensions
{
    public static class JdfProperty
    {
        public static string TranslatedValue(this PropertyInfo prop, Guid portalId)
        { 
            // Builds a CultureInfo from the thread culture's name so both its full name and its
            // two-letter language code can be passed on.
            CultureInfo c = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name);
            return ResourceStrings.TranslateValue(portalId, "JDFProperties",prop.Name, c.Name, c.TwoLetterISOLanguageName, "string", prop.Name);
        }

        public static string TranslatedValue(this PropertyInfo prop, EntityCollection translations)
        {
            return prop.Name;
        }
    }
}
