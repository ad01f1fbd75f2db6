/*
 * Manages site themes as folders under App_Themes, together with PortalTheme rows that record
 * which theme each portal uses. New theme folders are copies of the Default folder. Listing leaves
 * Default out, and a folder is deleted only when no portal row refers to it. Both creating and
 * deleting first check that the resolved path stays under the themes folder. Select replaces a
 * portal's rows with one new row, and Selected(Guid) reads it back, falling back to Default. The
 * path properties go through HttpContext.Current, so these methods need a live web request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.IO;
using System.Web.UI.WebControls;

using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.Library;

namespace Zalrivex.Skyline.BusinessLayer
{
	/// <summary>
	/// Theme.
	/// </summary>
	public class ThemeManager
	{
		/// <summary>
		/// Gets the default content.
		/// </summary>
		/// <returns>Hashtable.</returns>
		public static Hashtable GetDefaultContent()
		{
			// A new table is built on each call; keys are layout placeholder tokens and values are
			// the control markup to put in their place.
			Hashtable defaultContent = new Hashtable();
			defaultContent.Add("<<LOGO>>", "<asp:Image Id='imgLogo' runat='server' CssClass='logo' SkinId='Logo' />");
			defaultContent.Add("<<TABS>>", "<radT:RadTabStrip runat='server' Id='menuTabs' SkinId='TabStrip' CausesValidation='False' />");
			defaultContent.Add("<<BREADCRUMB>>", "<asp:SiteMapPath Id='SiteMapPath1' runat='server' PathSeparator=' : ' CssClass='breadcrumb' />");
            defaultContent.Add("<<CONTENT>>", "<asp:ContentPlaceHolder Id='ContentPlaceHolder1' runat='server' />");
			defaultContent.Add("<<EDITABLERIGHT>>", "<asp:panel runat='server' id='innerRight' />");
			defaultContent.Add("<<EDITABLEFOOTER>>", "<asp:panel runat='server' id='innerFooter' />");
			defaultContent.Add("<<EDITABLELEFT>>", "<asp:panel runat='server' id='innerLeft' />");
			defaultContent.Add("<<EDITABLEMENU>>", "<asp:panel runat='server' id='innerMenu' />");
			defaultContent.Add("<<EDITABLETOP>>", "<asp:panel runat='server' id='innerTop' />");
			defaultContent.Add("<<HOMEPAGE>>", "<asp:Label Id='home_page' runat='server' />");

			return defaultContent;
		}

		/// <summary>
		/// Server.MapPath turns these app-relative folders into physical paths; outside a request
		/// HttpContext.Current is null and the getter throws.
		/// </summary>
		public static string ZipDownloadDirPath
		{
			get { return HttpContext.Current.Server.MapPath("~/Temp/ThemeDownload/"); }
		}

		public static string ZipUploadDirPath
		{
			get { return HttpContext.Current.Server.MapPath("~/Temp/ThemeUpload/"); }
		}

		/// <summary>
		/// Gets the themes directory.
		/// </summary>
		/// <value>The themes directory.</value>
		public static string ThemesDirectory
		{
			get { return HttpContext.Current.Server.MapPath("~/App_Themes/"); }
		}

        /// <summary>
        /// Gets the themes.
        /// </summary>
        /// <returns>ArrayList.</returns>
        public static ArrayList GetThemes()
        {
            ArrayList themes = new ArrayList();

            // A missing themes folder gives an empty list instead of an error. Only direct
            // subfolders are listed, and Default is skipped by a case-sensitive name check.
            if (Directory.Exists(ThemesDirectory))
            {
                foreach (DirectoryInfo directory in new DirectoryInfo(ThemesDirectory).GetDirectories())
                {
                    if (directory.Name != "Default")
                        themes.Add(new ListItem(directory.Name));
                }
            }

            return themes;
        }

		/// <summary>
		/// Selects the specified portal id.
		/// </summary>
		/// <param name="portalid">The portal id.</param>
		/// <param name="themename">The theme name.</param>
		public static void Select(Guid portalid, string themename)
		{
			// Deletes all of the portal's rows before saving one new row, which leaves one row per
			// portal. If the save fails after the delete, no row is left and Selected(Guid)
			// reports Default.
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				EntityCollection coll = new EntityCollection(new FactoryClasses.PortalThemeEntityFactory());

				adapter.FetchEntityCollection(coll, new RelationPredicateBucket(PortalThemeFields.PortalId == portalid));
				adapter.DeleteEntityCollection(coll);
				adapter.SaveEntity(new PortalThemeEntity(portalid, themename));
			}
		}

		/// <summary>
		/// Selecteds the specified portal id.
		/// </summary>
		/// <param name="portalid">The portal id.</param>
		/// <param name="themename">The theme name.</param>
		public static bool Selected(Guid portalid, string themename)
		{
			PortalThemeEntity entity = new PortalThemeEntity(portalid, themename);

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				// FetchEntity looks for the row matching the values set from both arguments and
				// returns whether one was found.
				return adapter.FetchEntity(entity);
			}
		}

		/// <summary>
		/// Selecteds the specified portal id.
		/// </summary>
		/// <param name="portalid">The portal id.</param>
		/// <returns>String.</returns>
		public static string Selected(Guid portalid)
		{
			EntityCollection coll = new EntityCollection(new FactoryClasses.PortalThemeEntityFactory());

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				// A limit of 1 is enough because Select keeps one row per portal.
				adapter.FetchEntityCollection(coll, new RelationPredicateBucket(PortalThemeFields.PortalId == portalid), 1);
			}

			if (coll.Count > 0)
			{
				PortalThemeEntity entity = (PortalThemeEntity)coll[0];

				// A stored theme whose folder is gone is not returned; for example, a row naming
				// Blue with no Blue folder yields Default.
				if (Directory.Exists(Path.Combine(ThemesDirectory, entity.ThemeName)))
				{
					return entity.ThemeName;
				}
			}

			return "Default";
		}

		/// <summary>
		/// Deletes the specified theme.
		/// </summary>
		/// <param name="theme">The theme.</param>
		public static bool Delete(string theme)
		{
			EntityCollection coll = new EntityCollection(new FactoryClasses.PortalThemeEntityFactory());

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				// If any portal still uses the theme, nothing is deleted and false is returned.
				adapter.FetchEntityCollection(coll, new RelationPredicateBucket(PortalThemeFields.ThemeName == theme));
			}

			if (coll.Count == 0)
			{
				string themeDir = Path.Combine(ThemesDirectory, theme);

				// When no portal uses the theme, the method returns true even if its folder never
				// existed.
				if (IsInsideThemesDirectory(themeDir) && Directory.Exists(themeDir))
				{
					DirectoryInfo di = new DirectoryInfo(themeDir);
					di.Delete(true);
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// Determines whether the path lies below the themes directory.
		/// </summary>
		/// <param name="path">The path.</param>
		private static bool IsInsideThemesDirectory(string path)
		{
			// The base gets exactly one trailing separator and the candidate loses its own. As a
			// result the themes folder itself, for example from an empty name, fails StartsWith,
			// as does a sibling such as App_ThemesOld. Segments such as .. are resolved before the
			// case-insensitive comparison.
			string baseDir = Path.GetFullPath(ThemesDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string fullPath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

			return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Copy all files.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="dest">The destination.</param>
		private static void CopyFiles(DirectoryInfo source, string dest)
		{
			// Copies files first, then recreates and recurses into each subfolder. CopyTo does not
			// overwrite, so a file already at the destination throws.
			foreach (FileInfo fi in source.GetFiles())
			{
				fi.CopyTo(Path.Combine(dest, fi.Name));
			}

			foreach (DirectoryInfo di in source.GetDirectories())
			{
				Directory.CreateDirectory(Path.Combine(dest, di.Name));
				CopyFiles(di, Path.Combine(dest, di.Name));
			}
		}

        /// <summary>
        /// Adds the new theme.
        /// </summary>
		public static void Add(string name)
        {
			// A rooted name makes Path.Combine return it unchanged, and the containment check then
			// rejects it.
			name = Path.Combine(ThemesDirectory, name);

			if (!IsInsideThemesDirectory(name))
			{
				throw new ArgumentException("Invalid theme name");
			}

			// The new folder starts as a full copy of Default; a name that already exists throws
			// instead of being overwritten.
			if (!Directory.Exists(name))
            {
                Directory.CreateDirectory(name);

                DirectoryInfo dir = new DirectoryInfo(Path.Combine(ThemesDirectory, "Default"));

                CopyFiles(dir, name);
			}
			else
			{
				throw new Exception("Theme name already exists");
			}
		}

		/// <summary>
		/// Deletes the portal theme.
		/// </summary>
		/// <param name="portalId">The portal id.</param>
		public static void DeletePortalTheme(Guid portalId)
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			IPredicateExpression whereFilter = new PredicateExpression();
			whereFilter.Add(PortalThemeFields.PortalId == portalId);
			
			bucket.PredicateExpression.Add(whereFilter);

			DataAccessAdapter adapter = new DataAccessAdapter();
			// One direct DELETE removes all of the portal's theme rows without fetching them.
			adapter.DeleteEntitiesDirectly(typeof(PortalThemeEntity).Name, bucket);
		}

		/// <summary>
		///  Removes all the temp theme zip files older than 1 day old
		/// </summary>
		public static void RemoveTempThemeZipFiles()
		{
			// Removes files created more than a day before each check, in the top level of both
			// temp folders.
			DirectoryInfo downloads = new DirectoryInfo(ZipDownloadDirPath);
			DirectoryInfo uploads = new DirectoryInfo(ZipUploadDirPath);

			// Any exception, such as a missing folder, is swallowed. Because one try covers both
			// loops, a failure in the downloads folder also skips the uploads folder.
			try
			{
				foreach (FileInfo file in downloads.GetFiles())
				{
					if (file.CreationTime < DateTime.Now.AddDays(-1))
						file.Delete();
				}
				foreach (FileInfo file in uploads.GetFiles())
				{
					if (file.CreationTime < DateTime.Now.AddDays(-1))
						file.Delete();
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
