using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using MelraFen.Win32;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Der Typ, der für Control-FormSettings, TweakSupport usw benötigt wird, um eine interne Zuordnungstabelle aufzubauen. 
	/// </summary>
	[ProvideProperty("ConsiderForSearch", typeof(object))]
	[ProvideProperty("SerializedProperty", typeof(object))]
	[ProvideProperty("RecommendedSecurityValue", typeof(object))]
	[ProvideProperty("RecommendedPerformanceValue", typeof(object))]
	[ProvideProperty("AffectsAllUsers", typeof(object))]
	[ProvideProperty("CanReset", typeof(object))]
	[ProvideProperty("CanExport", typeof(object))]
	[ProvideProperty("TagResource", typeof(object))]
	[ProvideProperty("UseDescriptionTagFrom", typeof(object))]
	[ProvideProperty("IsCritical", typeof(object))]
	[ProvideProperty("RequiresReboot", typeof(object))]
	[ProvideProperty("TextResource", typeof(object))]
	[ProvideProperty("CanUndo", typeof(object))]
	[ProvideProperty("ResourceBaseName", typeof(object))]
	[ProvideProperty("IsInfoButtonOf", typeof(object))]
	[ProvideProperty("UseDescriptionTextFrom", typeof(object))]

	public class Extender : Component, IExtenderProvider
	{
		#region locals
		const string category = "_Extender";

		/// <summary>
		/// Each table maps an extended object to one extender property. Keys use the object's own
		/// Equals and GetHashCode, which for controls means the object reference.
		/// </summary>
		Hashtable canResets;
		Hashtable canUndos;
		Hashtable isCriticals;
		Hashtable requiresReboots;
		Hashtable affectsAllUsers;
		Hashtable canExports;
		Hashtable resourceBaseNames;
		Hashtable tagResources;
		Hashtable textResources;
		Hashtable getIsInfoButtonOfs;
		Hashtable considerForSearchs;
		Hashtable useDescriptionTextFroms;
		Hashtable useDescriptionTagFroms;
		Hashtable serializedProperty;
		Hashtable recommendedPerformanceValue;
		Hashtable recommendedSecurityValue;
		private System.ComponentModel.Container components;
		#endregion

		/// <summary>
		/// The Component ‑In Provider
		/// </summary>
		/// <param name="container">the container</param>
		public Extender(System.ComponentModel.IContainer container) : this()
		{
			// Registering with the container means the extender is disposed together with the form
			// that owns that container.
			container.Add((System.ComponentModel.IComponent)this);
		}

		/// <summary>
		/// The Component ‑ In Provider (constructor without container).
		/// </summary>
		public Extender()
		{
			//Required for Windows.Forms Class Composition Designer support
			InitializeComponent();

			//Initalisierungen
			this.canResets = new Hashtable();
			this.canUndos = new Hashtable();
			this.isCriticals = new Hashtable();
			this.requiresReboots = new Hashtable();
			this.affectsAllUsers = new Hashtable();
			this.canExports = new Hashtable();
			this.resourceBaseNames = new Hashtable();
			this.tagResources = new Hashtable();
			this.textResources = new Hashtable();
			this.getIsInfoButtonOfs = new Hashtable();
			this.considerForSearchs = new Hashtable();
			this.useDescriptionTagFroms = new Hashtable();
			this.useDescriptionTextFroms = new Hashtable();
			this.serializedProperty = new Hashtable();
			this.recommendedPerformanceValue=new Hashtable();
			this.recommendedSecurityValue=new Hashtable();
		}

		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Von Designer generiert
		/// <summary>
		/// This must run before the tables are created, because it assigns components, which
		/// Dispose later releases.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		#region Extender Properties

		#region RecommendedPerformanceValue
		/// <summary>
		/// Legt die Einstellung fest, die vorgeschlagen wird, um optimale Performance zu erreichen (Default=String.Empty).
		/// </summary>
		[Category(category)]
		[Description("Legt die Einstellung fest, die vorgeschlagen wird, um optimale Performance zu erreichen. Default=String.Empty.")]
		public string GetRecommendedPerformanceValue(object o)
		{
			// An object with no stored value reads as an empty string. Unlike the bool getters,
			// this read does not add an entry.
			if ( this.recommendedPerformanceValue.Contains(o) )
			{
				return this.recommendedPerformanceValue[o] as string;
			}
			else
			{
				return String.Empty;
			}
		}

		public void SetRecommendedPerformanceValue(object o, string value)
		{
			// Hashtable.Add throws on a duplicate key, so any earlier entry is removed first. The
			// same remove-then-add pattern appears in every setter below.
			if (recommendedPerformanceValue.Contains(o))
			{
				recommendedPerformanceValue.Remove(o);
			}
			recommendedPerformanceValue.Add(o, value);
		}
		#endregion

		#region RecommendedSecurityValue
		/// <summary>
		/// Legt die Einstellung fest, die vorgeschlagen wird, um optimale Sicherheit zu erreichen (Default=String.Empty).
		/// </summary>
		[Category(category)]
		[Description("Legt die Einstellung fest, die vorgeschlagen wird, um optimale Sicherheit zu erreichen. Default=String.Empty.")]
		public string GetRecommendedSecurityValue(object o)
		{
			if ( this.recommendedSecurityValue.Contains(o) )
				return this.recommendedSecurityValue[o] as string;
			else
				return String.Empty;
		}

		public void SetRecommendedSecurityValue(object o, string value)
		{
			if (recommendedSecurityValue.Contains(o))
			{
				recommendedSecurityValue.Remove(o);
			}
			recommendedSecurityValue.Add(o, value);
		}
		#endregion

		#region SerializedProperty
		/// <summary>
		/// Legt die Eigenschaft fest, die für Reset, Undo, Export usw gespeichert wird.
		/// </summary>
		[Category(category)]
		[Description("Legt die Eigenschaft fest, die für Reset, Undo, Export usw gespeichert wird. Default=String.Empty.")]
		public string GetSerializedProperty(object o)
		{
			if ( this.serializedProperty.Contains(o) )
				return this.serializedProperty[o] as string;
			else
				return String.Empty;
		}

		public void SetSerializedProperty(object o, string value)
		{
			if (serializedProperty.Contains(o))
			{
				serializedProperty.Remove(o);
			}
			serializedProperty.Add(o, value);
		}
		#endregion

		#region TagResource
		/// <summary>
		/// Legt die Ressource für die Tag-Eigenschaft fest, die vom Extender 
		/// über die Methode <see ref="ResolveResources"/> aufgelöst wird (Default=String.Empty).
		/// </summary>
		[Category(category)]
		[Description("Legt die Ressource für die Tag-Eigenschaft fest, die vom Extender über die Methode ResolveResources aufgelöst wird. Default=String.Empty.")]
		public string GetTagResource(object o)
		{
			// Only an explicitly set tag resource is stored. ResolveResources later looks up and
			// replaces only those stored entries.
			if ( this.tagResources.Contains(o) )
				return this.tagResources[o] as string;
			else
			{
				// If nothing was set, the key is built from the Name property, for example
				// "chkFoo" gives "chkFoo.Tag". Objects without a Name property give an empty
				// string.
				PropertyInfo pi = o.GetType().GetProperty("Name");
				if (pi == null)
					return String.Empty;
				string name = pi.GetValue(o,null) as string;
				return name+".Tag";
			}
		}

		public void SetTagResource(object o, string value)
		{
			if (tagResources.Contains(o))
			{
				tagResources.Remove(o);
			}
			tagResources.Add(o, value);
		}
		#endregion

		#region TextResource
		/// <summary>
		/// Legt die Ressource für die Text-Eigenschaft fest, die vom Extender 
		/// über die Methode <see ref="ResolveResources"/> aufgelöst wird (Default=String.Empty).
		/// </summary>
		[Category(category)]
		[Description("Legt die Ressource für die Text-Eigenschaft fest, die vom Extender über die Methode ResolveResources aufgelöst wird. Default=String.Empty.")]
		public string GetTextResource(object o)
		{
			if ( this.textResources.Contains(o) )
				return this.textResources[o] as string;
			else
			{
				// Same fallback as for the tag: "chkFoo" gives "chkFoo.Text".
				PropertyInfo pi = o.GetType().GetProperty("Name");
				if (pi == null)
					return String.Empty;
				string name = pi.GetValue(o,null) as string;
				return name+".Text";
			}
		}

		public void SetTextResource(object o, string value)
		{
			if (textResources.Contains(o))
			{
				textResources.Remove(o);
			}
			textResources.Add(o, value);
		}
		#endregion

		#region ResourceBaseNAme
		/// <summary>
		/// Bestimmt die Ressource, in der die String-Ressourcen gesucht werden (Default=Namespace.Strings).
		/// </summary>
		[Category(category)]
		[Description("Bestimmt die Ressource, in der die String-Ressourcen gesucht werden. Default=[Namespace].Strings."),DefaultValue("[Namespace].Strings")]
		public string GetResourceBaseName(object o)
		{
			// Reading the base name stores the "[Namespace].Strings" placeholder for this object.
			// ResolveResources replaces the placeholder with a real namespace only when it builds
			// the ResourceManager.
			if (!this.resourceBaseNames.Contains(o))
				this.resourceBaseNames.Add(o, "[Namespace].Strings");
			return this.resourceBaseNames[o] as string;
		}

		public void SetResourceBaseName(object o, string value)
		{
			if (resourceBaseNames.Contains(o))
			{
				resourceBaseNames.Remove(o);
			}
			resourceBaseNames.Add(o, value);
		}
		#endregion

		#region CanReset
		/// <summary>
		/// Bestimmt, ob eine Einstellung zurückgesetzt werden kann (Default=false).
		/// </summary>
		[Category(category)]
		[Description("Bestimmt, ob eine Einstellung zurückgesetzt werden kann. Default=false."),DefaultValue(false)]
		public bool GetCanReset(object o)
		{
			// The first read stores the default false, so the object becomes a key in the table
			// even if its setter was never called. The other bool getters work the same way.
			if (!this.canResets.Contains(o)) 
				this.canResets.Add(o, false);
			return (bool) this.canResets[o];
		}

		public void SetCanReset(object o, bool value)
		{
			if (canResets.Contains(o))
			{
				canResets.Remove(o);
			}
			canResets.Add(o, value);
		}
		#endregion

		#region CanUndo
		/// <summary>
		/// Bestimmt, ob eine Einstellung Undo-Informationen speichern kann (Default=false).
		/// </summary>
		[Category(category)]
		[Description("Bestimmt, ob eine Einstellung Undo-Informationen speichern kann. Default=false."),DefaultValue(false)]
		public bool GetCanUndo(object o)
		{
			if (!this.canUndos.Contains(o)) 
				this.canUndos.Add(o, false);
			return (bool) this.canUndos[o];
		}

		public void SetCanUndo(object o, bool value)
		{
			if (canUndos.Contains(o))
			{
				canUndos.Remove(o);
			}
			canUndos.Add(o, value);
		}
		#endregion

		#region IsCritical
		/// <summary>
		/// Bestimmt, ob eine Einstellung kritisch ist (Default=false).
		/// </summary>
		[Category(category)]
		[Description("Bestimmt, ob eine Einstellung kritisch ist. Default=false."),DefaultValue(false)]
		public bool GetIsCritical(object o)
		{
			if (!this.isCriticals.Contains(o)) 
				this.isCriticals.Add(o, false);
			return (bool) this.isCriticals[o];
		}

		public void SetIsCritical(object o, bool value)
		{
			if (isCriticals.Contains(o))
			{
				isCriticals.Remove(o);
			}
			isCriticals.Add(o, value);
		}
		#endregion

		#region RequiresReboot
		/// <summary>
		/// Bestimmt, ob eine Einstellung einen Neustart erfordert (Default=false).
		/// </summary>
		[Category(category)]
		[Description("Bestimmt, ob eine Einstellung einen Neustart erfordert. Default=false."),DefaultValue(false)]
		public bool GetRequiresReboot(object o)
		{
			if (!this.requiresReboots.Contains(o)) 
				this.requiresReboots.Add(o, false);
			return (bool) this.requiresReboots[o];
		}

		public void SetRequiresReboot(object o, bool value)
		{
			if (requiresReboots.Contains(o))
			{
				requiresReboots.Remove(o);
			}
			requiresReboots.Add(o, value);
		}
		#endregion

		#region AffectsAllUsers
		/// <summary>
		/// Bestimmt, ob eine Einstellung alle Benutzer betrifft (Default=false).
		/// </summary>
		[Category(category)]
		[Description("Bestimmt, ob eine Einstellung alle Benutzer betrifft. Default=false."),DefaultValue(false)]
		public bool GetAffectsAllUsers(object o)
		{
			if (!this.affectsAllUsers.Contains(o)) 
				this.affectsAllUsers.Add(o, false);
			return (bool) this.affectsAllUsers[o];
		}

		public void SetAffectsAllUsers(object o, bool value)
		{
			if (affectsAllUsers.Contains(o))
			{
				affectsAllUsers.Remove(o);
			}
			affectsAllUsers.Add(o, value);
		}
		#endregion

		#region CanExport
		/// <summary>
		/// Bestimmt, ob eine Einstellung exportiert und importiert werden kann (Default=false).
		/// </summary>
		[Category(category)]
		[Description("Bestimmt, ob eine Einstellung exportiert und importiert werden kann. Default=false."),DefaultValue(false)]
		public bool GetCanExport(object o)
		{
			if (!this.canExports.Contains(o)) 
				this.canExports.Add(o, false);
			return (bool) this.canExports[o];
		}

		public void SetCanExport(object o, bool value)
		{
			if (canExports.Contains(o))
			{
				canExports.Remove(o);
			}
			canExports.Add(o, value);
		}
		#endregion

		#region ConsiderForSearch
		/// <summary>
		/// Bestimmt, ob eine Einstellung für die Suche berücksichtigt wird (Default=true).
		/// </summary>
		[Category(category)]
		[Description("Bestimmt, ob eine Einstellung für die Suche berücksichtigt wird. Default=true."),DefaultValue(true)]
		public bool GetConsiderForSearch(object o)
		{
			// This is the only bool property whose default is true. Controls take part in search
			// unless they are explicitly excluded.
			if (!this.considerForSearchs.Contains(o)) 
				this.considerForSearchs.Add(o, true);
			return (bool) this.considerForSearchs[o];
		}

		public void SetConsiderForSearch(object o, bool value)
		{
			if (considerForSearchs.Contains(o))
			{
				considerForSearchs.Remove(o);
			}
			considerForSearchs.Add(o, value);
		}
		#endregion

		#region UseDescriptionTagFrom
		/// <summary>
		/// Bestimmt, von welchem Control die Tag-Eigenschaft für die Ausgabe im Info-Fenster verwendet werden soll
		/// (Default=Das Control selbst).
		/// </summary>
		[Category(category)]
		[Description("Bestimmt, von welchem Control die Tag-Eigenschaft für die Ausgabe im Info-Fenster verwendet werden soll. Default=Das Control selbst.")]
		public string GetUseDescriptionTagFrom(object o)
		{
			// Without a stored value, the Name property of o is used. Objects without a Name
			// property give an empty string.
			if ( this.useDescriptionTagFroms.Contains(o) )
				return this.useDescriptionTagFroms[o] as string;
			else
			{
				PropertyInfo pi = o.GetType().GetProperty("Name");
				if (pi == null)
					return String.Empty;
				return pi.GetValue(o,null) as string;
			}
		}

		public void SetUseDescriptionTagFrom(object o, string value)
		{
			if (useDescriptionTagFroms.Contains(o))
			{
				useDescriptionTagFroms.Remove(o);
			}
			useDescriptionTagFroms.Add(o, value);
		}
		#endregion

		#region UseDescriptionTextFrom
		/// <summary>
		/// Bestimmt, von welchem Control die Text-Eigenschaft für die Ausgabe im Info-Fenster verwendet werden soll
		/// (Default=Das Control selbst).
		/// </summary>
		[Category(category)]
		[Description("Bestimmt, von welchem Control die Text-Eigenschaft für die Ausgabe im Info-Fenster verwendet werden soll. Default=Das Control selbst.")]
		public string GetUseDescriptionTextFrom(object o)
		{
			// Uses the same Name fallback as GetUseDescriptionTagFrom.
			if ( this.useDescriptionTextFroms.Contains(o) )
				return this.useDescriptionTextFroms[o] as string;
			else
			{
				PropertyInfo pi = o.GetType().GetProperty("Name");
				if (pi == null)
					return String.Empty;
				return pi.GetValue(o,null) as string;
			}
		}

		public void SetUseDescriptionTextFrom(object o, string value)
		{
			if (useDescriptionTextFroms.Contains(o))
			{
				useDescriptionTextFroms.Remove(o);
			}
			useDescriptionTextFroms.Add(o, value);
		}
		#endregion

		#region IsInfoButtonOf
		/// <summary>
		/// Bestimmt, ob ein Control ein InfoButton ist und wenn ja zu welchem Control die Infos
		/// dargestellt werden (Default=Name des Buttons-"Info").
		/// </summary>
		[Category(category)]
		[Description("Bestimmt, ob ein Control ein InfoButton ist und wenn ja, zu welchem Control die Infos dargestellt werden. Default=Name des Buttons - \"Info\"."),DefaultValue(null)]
		public string GetIsInfoButtonOf(object o)
		{
			// A stored value wins, even if it is null.
			if (getIsInfoButtonOfs.Contains(o)) 
				return getIsInfoButtonOfs[o] as string;

			PropertyInfo pi = o.GetType().GetProperty("Name");
			if (pi == null)
				return null;
			// Example: a button named "cbxFooInfo" yields "cbxFoo". A name without the "Info"
			// suffix yields null, which means the control is not an info button. A null Name
			// throws at EndsWith.
			string name = pi.GetValue(o,null) as string;
			if (name.EndsWith("Info"))
				return name.Substring(0,name.Length-"Info".Length);
			return null;
		}

		public void SetIsInfoButtonOf(object o, string value)
		{
			if (getIsInfoButtonOfs.Contains(o))
			{
				getIsInfoButtonOfs.Remove(o);
			}
			getIsInfoButtonOfs.Add(o, value);
		}
		#endregion

		#endregion

		#region Resourcenauflösung
		/// <summary>
		/// Diese Methode löst die hinterlegten Ressourcen auf.
		/// </summary>
		/// <param name="o">Das Objekt, dessen Ressourcen aufgelöst werden sollen.</param>
		/// <param name="type">Der Typ des Controls, von dem der Assemblyname ermittelt werden soll.</param>
		/// <param name="throwError">Soll ein Fehler ausgelöst werden wenn bei der Auflösung ein 
		/// Fehler auftritt?</param>
		public void ResolveResources(object o, Type type, bool throwError)
		{
			// Only objects with an explicitly set tag resource are resolved. If the tag entry is
			// missing, the text resource is skipped as well.
			if (o == null)
				return;

			if (!this.tagResources.Contains(o))
				return;

			// Resource 1
			try
			{
				string baseName = this.GetResourceBaseName(o);
				// Example: with type.Namespace "A.B", the default base name becomes "A.B.Strings",
				// which is looked up in the assembly that defines type.
				baseName = baseName.Replace("[Namespace]", type.Namespace);
				ResourceManager resMan = new ResourceManager( baseName, type.Assembly);
				// The stored key is overwritten with the resolved string, or with null if the key
				// is not found. A second call would use that resolved text as a lookup key.
				tagResources[o] = resMan.GetString(tagResources[o].ToString());
			}
			catch (Exception ex)
			{
				// When throwError is false, a failure leaves the stored entry unchanged and
				// processing continues with the text resource.
				if (throwError)
					throw ex;
			}

			// The text resource is resolved separately, so a failed tag lookup does not stop this
			// step when throwError is false.
			if (!this.textResources.Contains(o))
				return;

			// Resource 2
			try
			{
				string baseName = this.GetResourceBaseName(o);
				baseName = baseName.Replace("[Namespace]", type.Namespace);
				ResourceManager resMan = new ResourceManager( baseName, type.Assembly);
				// This overwrites the stored text key in the same way as the tag step does.
				textResources[o] = resMan.GetString(textResources[o].ToString());
			}
			catch (Exception ex)
			{
				if (throwError)
					throw ex;
			}
		}
		#endregion

		#region CanExtend
		public bool CanExtend(object extendee)
		{
			// Any object except another Extender can receive these properties. A null extendee
			// throws.
			if (extendee.GetType()!=this.GetType())
				return true;
			return false;
		}
		#endregion
	}
}
