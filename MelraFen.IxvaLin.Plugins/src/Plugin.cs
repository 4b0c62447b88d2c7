/*
 * Base user control for settings pages. A derived class declares its controls as non-public
 * fields, and an extender component attaches metadata to each one: resource keys, the property to
 * serialize, and flags for export, search and info. Build walks those fields by reflection to fill
 * in texts from resources, collect the controls and wire up info buttons, and LoadSettings then
 * snapshots each control's serialized property into a binary stream. GetChanges compares the live
 * values with that snapshot, which drives IsInEdit and SaveSettings, while Import, export, search
 * and info lookups find controls again by field name. Protected helpers read and write registry
 * keys given as full paths that begin with a hive name.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Microsoft.Win32;
using System.Runtime.Serialization.Formatters.Binary;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Summary description for Plugin.
	/// </summary>
	public class Plugin : UserControl, MelraFen.IxvaLin.Plugins.IMainFormConsumer
	{
		/// <summary>
		/// Reads the "Strings" resources in the runtime type's namespace, so each derived plugin
		/// uses its own table.
		/// </summary>
		protected ResourceManager resourceManager;
		protected UltraLabel text;

		/// <summary>
		/// Value of the "Path" resource string, read once in the constructor and exposed through
		/// Path.
		/// </summary>
		private string path;		

		/// <summary>
		/// Every failure handler writes the full exception to rollingFileLog and only its message
		/// to callbackLog.
		/// </summary>
		private log4net.ILog callbackLog, rollingFileLog;
		
		/// <summary>
		/// Size of the control when Build first ran; stays empty until then.
		/// </summary>
		private Size minSize;
		
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set by LoadSettings; IsInEdit returns false while this is false.
		/// </summary>
		private bool isLoaded;
		/// <summary>
		/// Makes sure Build runs only once, whichever of LoadSettings, Import or Search calls it
		/// first, so Click handlers are not attached twice.
		/// </summary>
		private bool isBuilt;
		/// <summary>
		/// Sticky flag: once IsInEdit finds a change it stays true until LoadSettings or
		/// SaveSettings clears it.
		/// </summary>
		private bool isInEdit;
		/// <summary>
		/// Baseline snapshot holding one binary-serialized wrapper after another, one for each
		/// control with a serialized property; LoadSettings and SaveSettings each replace it.
		/// </summary>
		private	MemoryStream initSettings;
		private Assembly assembly;
		/// <summary>
		/// Runtime type cached by Build; every by-name field lookup goes through it, so those
		/// lookups fail until Build has run.
		/// </summary>
		private System.Type type;
		protected Extender extender;
		/// <summary>
		/// Filled by Build with each non-null field value that is a Control; SetInitSettings and
		/// GetExportableControlIdentifiers iterate it, so both need Build to have run first.
		/// </summary>
		protected ArrayList allControls;

		/// <summary>
		/// Text of the Testversion entry in this assembly's Properties resources.
		/// </summary>
		protected static string TestVersion
		{
			get
			{
				return MelraFen.IxvaLin.Plugins.Properties.Resources.Testversion;
			}
		}

		// These enum values are order-dependant!!!!
		public enum RecommendedValueType : int {Security, Performance};

		//------------------------------
		#region CONSTRUCTION & DISPOSAL
		//------------------------------

		public Plugin() : this(null, null)
		{
		}

		/// <summary>
		/// Initializes the plugin.
		/// </summary>
		public Plugin(log4net.ILog rollingFileLog, log4net.ILog callbackLog)
		{
			this.callbackLog = callbackLog;
			this.rollingFileLog = rollingFileLog;
			
			// Must run before the lines below, because it creates the label that receives the
			// "Text" resource.
			InitializeComponent();
			// GetType returns the derived class, so a plugin in namespace A.B reads A.B.Strings
			// from its own assembly.
			System.Type type = this.GetType();
			string baseName = type.Namespace + ".Strings";
			this.resourceManager = new ResourceManager(baseName, type.Assembly);
		
			this.text.Text = this.resourceManager.GetString("Text");

			this.path = this.resourceManager.GetString("Path");

		}

		/// <summary>
		/// Designer layout: a bold, underlined header label docked at the top, plus extender
		/// entries for the label and for the plugin itself that point to the "text.*" and
		/// "Plugin.*" resource keys, with empty recommended values and no serialized property.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			this.text = new Infragistics.Win.Misc.UltraLabel();
			this.extender = new MelraFen.IxvaLin.Plugins.Extender(this.components);
			this.SuspendLayout();
			// 
			// text
			// 
			appearance45.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance45.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.text.Appearance = appearance45;
			this.text.BackColor = System.Drawing.Color.Transparent;
			this.text.Dock = System.Windows.Forms.DockStyle.Top;
			this.text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.text.ForeColor = System.Drawing.SystemColors.ControlText;
			this.text.Location = new System.Drawing.Point(0, 0);
			this.text.Name = "text";
			this.extender.SetRecommendedPerformanceValue(this.text, "");
			this.extender.SetRecommendedSecurityValue(this.text, "");
			this.extender.SetSerializedProperty(this.text, "");
			this.text.Size = new System.Drawing.Size(496, 24);
			this.text.TabIndex = 0;
			this.extender.SetTagResource(this.text, "text.Tag");
			this.extender.SetTextResource(this.text, "text.Text");
			this.extender.SetUseDescriptionTagFrom(this.text, "text");
			this.extender.SetUseDescriptionTextFrom(this.text, "text");
			// 
			// Plugin
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.text);
			this.Name = "Plugin";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(496, 320);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.ResumeLayout(false);
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region META INF
		/// <summary>
		/// Sets the control's serialized property to the extender's recommended string for the
		/// chosen kind, converted to the property's type. For example, with serialized property
		/// "Checked" and recommended value "True", Convert.ChangeType yields the bool true. Nothing
		/// here is caught, so a missing property or a failed conversion reaches the caller.
		/// </summary>
		public void SetRecommendedValue(object control, Plugin.RecommendedValueType recommendedValueType)
		{
			string valueToSet = null;
			if( recommendedValueType.Equals(Plugin.RecommendedValueType.Performance) )
			{
				valueToSet = extender.GetRecommendedPerformanceValue(control);
			} 
			else if( recommendedValueType.Equals(Plugin.RecommendedValueType.Security) )
			{
				valueToSet = extender.GetRecommendedSecurityValue(control);
			} 

			string serializedProperty = extender.GetSerializedProperty(control);

			PropertyInfo propertyInfo = control.GetType().GetProperty(serializedProperty);

			object realValueToSet = System.Convert.ChangeType(valueToSet, propertyInfo.PropertyType);

			propertyInfo.SetValue(control, realValueToSet, null);
		}
		#endregion

		#region GET EXPOERT SETTING
		/// <summary>
		/// Finds the non-public field named by setting and, if the extender marks it exportable,
		/// wraps the current value of its serialized property. Returns null when the control is not
		/// exportable, has no such property or any step fails, and logs the failure. It relies on
		/// type, which only Build sets.
		/// </summary>
		public SerializablePropertyWrapper GetExportSetting(string setting)
		{
			SerializablePropertyWrapper propertyWrapper = null;
			try
			{
				BindingFlags bindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic ;
				try
				{
					FieldInfo fieldInfo = type.GetField(setting, bindingFlags);

					object obj = fieldInfo.GetValue(this);

					if(!extender.GetCanExport(obj))
						return null;

					object serializedObject = null;
					string serializedPropertyName = extender.GetSerializedProperty(obj);
					
					PropertyInfo serializedProperty = obj.GetType().GetProperty(serializedPropertyName);
					if(serializedProperty != null)
					{
						serializedObject = serializedProperty.GetValue(obj, null);
						// The wrapper type is chosen from the property's name and type, the same
						// way SetInitSettings chooses it, so both produce the same kind of wrapper
						// for the same property.
						Type serializablePropertyWrapperType = MelraFen.IxvaLin.SerializationHelpers.SerializablePropertyWrapper.GetWrapperType(serializedProperty.Name, serializedProperty.PropertyType);
					
						// The owner passed in is the field name, which Import later resolves back
						// to a field.
						propertyWrapper = Activator.CreateInstance(serializablePropertyWrapperType, new object[] {setting, serializedObject}) as SerializablePropertyWrapper;
					}
				}
				catch(Exception exc)
				{
					rollingFileLog.Error(exc, exc);
					callbackLog.Info(exc.Message);
				}
			}
			catch(Exception exc)
			{
				rollingFileLog.Error(exc, exc);
				callbackLog.Info(exc.Message);
			}
			return propertyWrapper;
		}
		#endregion

		#region GetExportableControlIdentifiers
		/// <summary>
		/// Maps each exportable control's Name to the text resource of the field named by its
		/// description-text setting. A failure for one control, including a duplicate Name that
		/// Hashtable.Add rejects, is logged and only that control is skipped.
		/// </summary>
		public Hashtable GetExportableControlIdentifiers()
		{
			BindingFlags bindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic ;
			
			Hashtable exportableControlIdentifiers = new Hashtable();

			string descriptionTextFrom;
			Object control = null;

			foreach (Control c in this.allControls)
			{
				try
				{
					if(!extender.GetCanExport(c))
						continue;

					descriptionTextFrom = extender.GetUseDescriptionTextFrom(c);

					// If the named field does not exist, GetField returns null and this line
					// throws into the catch below.
					control = type.GetField(descriptionTextFrom, bindingFlags).GetValue(this);		

					exportableControlIdentifiers.Add(c.Name, extender.GetTextResource(control));
				}
				catch(Exception exc)
				{
					rollingFileLog.Error(exc, exc);
					callbackLog.Info(exc.Message);
				}
			}

			return exportableControlIdentifiers;
		}
		#endregion

		#region GetDescriptionTextFromControl
		/// <summary>
		/// Takes two reflection hops: first the field nameOfControl, then the field its
		/// UseDescriptionTextFrom names, and returns that field's text resource. Returns null when
		/// either field is missing or null, when the text is empty, or when anything throws.
		/// </summary>
		public string GetDescriptionTextFromControl(string nameOfControl)
		{
			BindingFlags bindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic ;
			
			try
			{
				FieldInfo fieldInfo = type.GetField(nameOfControl, bindingFlags);

				if(fieldInfo == null)
					return null;

				Object control = fieldInfo.GetValue(this);		

				if(control == null)
					return null;

				string descriptionTextFrom = extender.GetUseDescriptionTextFrom(control);

				fieldInfo = type.GetField(descriptionTextFrom, bindingFlags);

				if(fieldInfo == null)
					return null;

				control = fieldInfo.GetValue(this);

				if(control == null)
					return null;

				string descriptionText = extender.GetTextResource(control);			
			
				// Empty text becomes null so callers only need to test for null; a null resource
				// throws here and also ends in null through the catch.
				if(descriptionText.Length == 0)
					descriptionText = null;

				return descriptionText;
			}
			catch(Exception exc)
			{
				rollingFileLog.Error(exc, exc);
				callbackLog.Info(exc.Message);
			}
			return null;
		}
		#endregion

		#region LOAD SETTINGS

		/// <summary>
		/// Reflects over non-public instance fields and, for each non-null value, collects
		/// Controls, lets the extender resolve resources, applies Tag and Text resources and hooks
		/// the Click event of info buttons. The three steps sit in separate try blocks, so a
		/// failure in one is logged without skipping the others for the same field.
		/// </summary>
		private void Build()
		{			
			// Recorded here, before any later resizing, and exposed as MinSize.
			minSize = this.Size;

			type = this.GetType();
			assembly = type.Assembly;
			BindingFlags bindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic ;

			allControls = new ArrayList();

			FieldInfo[] propertyInfos = type.GetFields(bindingFlags);
			
			foreach (FieldInfo pi in propertyInfos)
			{
				object pio = pi.GetValue(this);
				// Values that are not Controls still go through the resource and info-button
				// steps; only Controls enter allControls.
				if(pio != null)
				{
					// Add controls to all controls list
					Control control = pio as System.Windows.Forms.Control;
					if(control != null)
					{
						this.allControls.Add(control);
					}

					Type valueType = pio.GetType();
					
					try
					{
						extender.ResolveResources( pio, type, true );
					}
					catch(Exception exc)
					{
						rollingFileLog.Error(exc, exc);
						callbackLog.Info(exc.Message);
					}

					try
					{
						string resourceValue = extender.GetTagResource(pio);
						if(resourceValue != null && resourceValue.Length > 0)
						{
							// Tag and Text are found by name on the value's runtime type; an
							// object without them throws and is logged. A null or empty resource
							// leaves the designer value in place.
							valueType.GetProperty("Tag").SetValue(pio, resourceValue, null);
						}

						resourceValue = extender.GetTextResource(pio);
						if(resourceValue != null && resourceValue.Length > 0)
						{
							valueType.GetProperty("Text").SetValue(pio, resourceValue, null);
						}
					}
					catch(Exception exc)
					{
						rollingFileLog.Error(exc, exc);
						callbackLog.Info(exc.Message);
					}

					try
					{
						string isInfoButtonOf = extender.GetIsInfoButtonOf(pio);
						if(isInfoButtonOf != null && isInfoButtonOf.Length > 0)
						{
							// Only values marked as info buttons get the handler; OnInfoRequested
							// later uses the same marker to find the control the button describes.
							EventInfo ei = valueType.GetEvent("Click", BindingFlags.Public | BindingFlags.Instance);
							ei.AddEventHandler(pio, new EventHandler(this.OnInfoRequested) );
						}
					}
					catch(Exception exc)
					{
						rollingFileLog.Error(exc, exc);
						callbackLog.Info(exc.Message);
					}
				}
			}
			this.isBuilt = true;
		}

		/// <summary>
		/// Rebuilds the baseline. For each collected control with a serialized property, it wraps
		/// that property's current value, uses the control's Name as owner and appends the wrapper
		/// to a new stream. A control whose property is missing or cannot be wrapped is logged and
		/// left out, so it is never reported as changed.
		/// </summary>
		private void SetInitSettings()
		{
			this.initSettings = new MemoryStream();
			try
			{
				BinaryFormatter formatter = new BinaryFormatter();
				foreach (Control c in this.allControls)
				{
					string propertyToSerialize = extender.GetSerializedProperty(c);

					if(propertyToSerialize != null && propertyToSerialize.Length > 0)
					{
						try
						{
							PropertyInfo pi = c.GetType().GetProperty(propertyToSerialize);

							if(pi != null)
							{
								Type serializablePropertyWrapperType = MelraFen.IxvaLin.SerializationHelpers.SerializablePropertyWrapper.GetWrapperType(propertyToSerialize, pi.PropertyType);

								object value = pi.GetValue(c, null);

								// GetChanges resolves this owner name as a field name, so it
								// relies on each control's Name matching its field name.
								SerializablePropertyWrapper serializablePropertyWrapper = Activator.CreateInstance(serializablePropertyWrapperType, new object[] {c.Name, value}) as SerializablePropertyWrapper;

								formatter.Serialize( this.initSettings, serializablePropertyWrapper );
							}
						} 
						catch(Exception exc)
						{
							string msg = "Plugin: " + this.Name + "; Control: " + c.Name + "; Property: " + propertyToSerialize;
							rollingFileLog.Error(new Exception("Property: ", exc),exc);
							callbackLog.Info(exc.Message);
						}
					}
				}
			}
			catch(Exception exc)
			{
				rollingFileLog.Error(exc, exc);
				callbackLog.Info(exc.Message);
			}
		}

		/// <summary>
		/// Replays the snapshot from the start, builds a wrapper of the same type around each
		/// control's current value, and keeps the entries whose value differs. The entries kept are
		/// the wrappers read from the snapshot. An empty snapshot makes the first Deserialize throw
		/// a SerializationException, which goes only to the rolling log and yields an empty array.
		/// </summary>
		private SerializablePropertyWrapper[] GetChanges()
		{
			ArrayList arrayList = new ArrayList();
			
			try
			{

				BinaryFormatter formatter = new BinaryFormatter();
				// Rewinds because SetInitSettings leaves the position at the end of the stream.
				initSettings.Position = 0;

				BindingFlags bindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic ;

				object serializedSettingsProperty = formatter.Deserialize(initSettings);
			
				SerializablePropertyWrapper currentSetting = null;

				while(serializedSettingsProperty != null)
				{
					try
					{
						SerializablePropertyWrapper initialSetting = (SerializablePropertyWrapper) serializedSettingsProperty;
				
						FieldInfo fieldInfo = type.GetField(initialSetting.NameOfOwner, bindingFlags);

						object ctrl = fieldInfo.GetValue(this);

						PropertyInfo pi = ctrl.GetType().GetProperty(initialSetting.WrappedPropertyName);

						object serializableProperty = pi.GetValue(ctrl, null);

						// Created with the snapshot entry's own wrapper type, so PropertyEquals
						// compares like with like.
						currentSetting = Activator.CreateInstance(initialSetting.GetType(), new object[] {initialSetting.NameOfOwner, serializableProperty}) as SerializablePropertyWrapper;

						if(!currentSetting.PropertyEquals( initialSetting.Property ) )
						{
							arrayList.Add(initialSetting);
						}
					}
					catch(Exception exc)
					{
						rollingFileLog.Error(exc, exc);
						callbackLog.Info(exc.Message);
					}
					finally
					{
						// Advancing inside finally keeps the loop going after a bad entry; the
						// loop stops once Position reaches Length, for example after the third of
						// three entries.
						if(initSettings.Position < initSettings.Length)
							serializedSettingsProperty = formatter.Deserialize(initSettings);
						else 
							serializedSettingsProperty = null;
					}
				}
			}
			catch(System.Runtime.Serialization.SerializationException sexc)
			{
				rollingFileLog.Error(sexc, sexc);
			}
			catch(Exception exc)
			{
				rollingFileLog.Error(exc, exc);
				callbackLog.Info(exc.Message);
			}
			
			arrayList.TrimToSize();
			// Copies into a typed array of exactly Count items, which is empty when nothing
			// changed or reading failed.
			SerializablePropertyWrapper[] changedSettings = new SerializablePropertyWrapper[arrayList.Count];
			
			for(int i = 0; i < arrayList.Count; i++)
			{
				changedSettings[i] = (SerializablePropertyWrapper) arrayList[i];
			}
			return changedSettings;			
		}

		/// <summary>
		/// Builds once, then takes a fresh baseline, so values placed in the controls before this
		/// call count as unchanged.
		/// </summary>
		public virtual void LoadSettings()
		{
			if(!isBuilt)
				Build();

			SetInitSettings();

			this.isInEdit = false;

			this.isLoaded = true;
		}
		#endregion

		#region SAEVE SETTINGS

		/// <summary>
		/// Returns the changed entries, which are the wrappers from the previous baseline. It then
		/// takes a new baseline, so the saved values become the reference and IsInEdit starts again
		/// from false. On failure it logs the error and returns an empty array.
		/// </summary>
		public virtual SerializablePropertyWrapper[] SaveSettings()
		{
			SerializablePropertyWrapper[] changedSettings = new SerializablePropertyWrapper[] {};
			try
			{
				changedSettings = this.GetChanges();					

				this.isInEdit = false;

				SetInitSettings();
			}
			catch(Exception exc)
			{
				rollingFileLog.Error(exc,exc);
				callbackLog.Info(exc.Message);
			}
			return changedSettings;
		}
		#endregion
		
		/// <summary>
		/// Resolves the wrapper's owner name as a field and lets the wrapper write its value into
		/// that object. The baseline is not updated, so an imported value that differs shows up in
		/// IsInEdit and in the next SaveSettings. Failures are logged, not thrown.
		/// </summary>
		public virtual void Import(SerializablePropertyWrapper wrapper)
		{
			if(!isBuilt)
				this.Build();

			BindingFlags bindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic ;
			try
			{
				FieldInfo fi = this.type.GetField(wrapper.NameOfOwner, bindingFlags);

				object ctrl = fi.GetValue(this);

				wrapper.SetPropertyBack(ctrl);
			}
			catch(Exception exc)
			{
				this.rollingFileLog.Error(exc, exc);
				this.callbackLog.Info(exc.Message);
			}
		}



		#region Search
		/// <summary>
		/// Checks only the direct children in Controls, not allControls, that the extender marks
		/// for search. It matches the text resource of the description source field and, when
		/// inHelpTextsToo is set, the tag resource of the help source field. Any hit raises
		/// SearchResultFound once for that control.
		/// </summary>
		public void Search( string text, bool inHelpTextsToo, bool matchWholeWordOnly, bool caseSensitive )
		{
			if(!this.isBuilt)
				this.Build();
			
			foreach (Control c in this.Controls)
			{
				try
				{
					if(extender.GetConsiderForSearch(c))
					{
						bool inDescriptionText = false;
						bool inHelpText = false;
						// Stays empty when the description field is not found, so a match in the
						// help text alone reports an empty description.
						string searchable = string.Empty;

						string descriptionTextFrom = extender.GetUseDescriptionTextFrom(c);

						FieldInfo fieldInfo = type.GetField(descriptionTextFrom, BindingFlags.Instance | BindingFlags.NonPublic);
						if(fieldInfo != null)
						{
							object obj = fieldInfo.GetValue(this);
							searchable = extender.GetTextResource(obj);
							if(searchable != null && searchable.Length > 0)
							{
								if(this.searchText(searchable, text, matchWholeWordOnly, caseSensitive))
								{
									inDescriptionText = true;
								}
							}
						}
						if(inHelpTextsToo)
						{
							descriptionTextFrom = extender.GetUseDescriptionTagFrom(c);

							fieldInfo = type.GetField(descriptionTextFrom, BindingFlags.Instance | BindingFlags.NonPublic);
							if(fieldInfo != null)
							{
								object obj = fieldInfo.GetValue(this);
								string helpSearchable = extender.GetTagResource(obj);
								if(helpSearchable != null && helpSearchable.Length > 0)
								{
									if(this.searchText(helpSearchable, text, matchWholeWordOnly, caseSensitive))
									{
										inHelpText = true;
									}
								}
							}
						}
						// Both flags are already computed, so the non-short-circuit OR gives the
						// same result as ||.
						if(inDescriptionText | inHelpText)
						{
							OnSearchResultFound(searchable, inDescriptionText, inHelpText);
						}
					}
				}
				catch(Exception exc)
				{
					rollingFileLog.Error(exc, exc);
					callbackLog.Info(exc.Message);
				}
			}
		}

		/// <summary>
		/// Substring test that lowercases both strings unless caseSensitive is set. For a
		/// whole-word search it pads both strings with one space: "allow remote access" becomes "
		/// allow remote access ", in which " remote " is found but " remo " is not. A word directly
		/// followed by punctuation, such as "remote,", does not match a whole-word search.
		/// </summary>
		private bool searchText(string searchableText, string searchText, bool wholeWord, bool caseSensitive)
		{
			if(!caseSensitive)
			{				
				searchText = searchText.ToLower();
				searchableText = searchableText.ToLower();
			}

			if(wholeWord)
			{										
				searchableText = " " + searchableText + " ";
				searchText = " " + searchText + " ";
				return searchableText.IndexOf(searchText) > -1;
			}
			else
				return searchableText.IndexOf(searchText) > -1;

		}
		#endregion

		#region Registry
		/// <summary>
		/// Maps a full key path to its hive by a case-insensitive prefix match against each hive's
		/// Name; for example, "hkey_local_machine\Software" gives LocalMachine. No hive name is a
		/// prefix of another, so the order of the tests does not matter. Any other path throws an
		/// ArgumentException.
		/// </summary>
		private RegistryKey GetRootKey(string regKey)
		{
			regKey = regKey.ToLower();
			if(regKey.StartsWith(Registry.ClassesRoot.Name.ToLower()))
				return Registry.ClassesRoot;
			
			if(regKey.StartsWith(Registry.CurrentConfig.Name.ToLower()))
				return Registry.CurrentConfig;
			
			if(regKey.StartsWith(Registry.CurrentUser.Name.ToLower()))
				return Registry.CurrentUser;
			
			if(regKey.StartsWith(Registry.DynData.Name.ToLower()))
				return Registry.DynData;
			
			if(regKey.StartsWith(Registry.LocalMachine.Name.ToLower()))
				return Registry.LocalMachine;
			
			if(regKey.StartsWith(Registry.PerformanceData.Name.ToLower()))

				return Registry.PerformanceData;
			
			if(regKey.StartsWith(Registry.Users.Name.ToLower()))
				return Registry.Users;

			throw new ArgumentException("Der Parameter regKey hat einen ungültigen Rootkey.", regKey);
		}

		/// <summary>
		/// Returns the subkey names of the key at regKey, or null when the key does not exist or
		/// listing fails; access errors are logged rather than thrown.
		/// </summary>
		protected string[] GetRegSubKeys( string regKey )
		{
			if (regKey == null || regKey == string.Empty)
				throw new ArgumentException("Der Parameter regKey darf nicht null oder leer sein.", regKey);

			RegistryKey rootKey = this.GetRootKey(regKey);
		
			// For "HKEY_CURRENT_USER\Software\X" the hive name has 17 characters, so this gives
			// "\Software\X", and the step below drops the leading backslash. The original casing
			// is kept, because only GetRootKey lowercases.
			string subKey = regKey.Substring(rootKey.Name.Length);

			string[] regSubKeys = null;
			
			if(subKey.StartsWith("\\"))
				subKey = subKey.Substring(1);

			try
			{
				rootKey = rootKey.OpenSubKey(subKey);
			}
			catch(System.Security.SecurityException secExc)
			{
				this.RollingFileLog.Error(secExc, secExc);
				this.CallbackLog.Info(secExc.Message);
			}

			if(rootKey == null)
				return null;
			
			try
			{
				regSubKeys = rootKey.GetSubKeyNames();
			}
			catch(System.Security.SecurityException secExc)
			{
				this.RollingFileLog.Error(secExc, secExc);
				this.CallbackLog.Info(secExc.Message);
			}
			catch(Exception exc)
			{
				this.RollingFileLog.Error(exc, exc);
				this.CallbackLog.Info(exc.Message);
			}

			return regSubKeys;
		}

		/// <summary>
		/// Uses the same path split as GetRegSubKeys but returns value names, or null when the key
		/// does not exist or listing fails.
		/// </summary>
		protected string[] GetRegValueNames( string regKey )
		{
			if (regKey == null || regKey == string.Empty)
				throw new ArgumentException("Der Parameter regKey darf nicht null oder leer sein.", regKey);

			RegistryKey rootKey = this.GetRootKey(regKey);
		
			string subKey = regKey.Substring(rootKey.Name.Length);

			string[] regValueNames = null;
			
			if(subKey.StartsWith("\\"))
				subKey = subKey.Substring(1);

			try
			{
				rootKey = rootKey.OpenSubKey(subKey);
			}
			catch(System.Security.SecurityException secExc)
			{
				this.RollingFileLog.Error(secExc, secExc);
				this.CallbackLog.Info(secExc.Message);
			}

			if(rootKey == null)
				return null;
			
			try
			{
				regValueNames = rootKey.GetValueNames();
			}
			catch(System.Security.SecurityException secExc)
			{
				this.RollingFileLog.Error(secExc, secExc);
				this.CallbackLog.Info(secExc.Message);
			}
			catch(Exception exc)
			{
				this.RollingFileLog.Error(exc, exc);
				this.CallbackLog.Info(exc.Message);
			}

			return regValueNames;
		}

		/// <summary>
		/// Returns the named value, or defaultValue when the key does not exist or reading raises
		/// an ArgumentException; security errors reach the caller.
		/// </summary>
		protected object GetRegValue( string regKey, string regValue, Object defaultValue)
		{	
			if (regKey == null || regKey == string.Empty)
				throw new ArgumentException("Der Parameter regKey darf nicht null oder leer sein.", regKey);

			RegistryKey rootKey = this.GetRootKey(regKey);
		
			string subKey = regKey.Substring(rootKey.Name.Length);
			
			if(subKey.StartsWith("\\"))
				subKey = subKey.Substring(1);

			try
			{
				rootKey = rootKey.OpenSubKey(subKey);
			}
			catch(System.Security.SecurityException secExc)
			{
				throw secExc;
			}

			if(rootKey == null)
				return defaultValue;
			
			try
			{
				return rootKey.GetValue(regValue, defaultValue);
			}
			catch(System.Security.SecurityException secExc)
			{
				throw secExc;
			}
			catch(System.ArgumentException)
			{
				return defaultValue;
			}

		}

		/// <summary>
		/// Writes content to regValue under regKey and creates the key if it is missing. Null
		/// content deletes the value when the key exists, with no error if the value is already
		/// missing, and does nothing when the key does not exist. Security errors are rethrown.
		/// </summary>
		protected void SetRegValue( string regKey, string regValue, Object content)
		{
			if (regKey == null || regKey == string.Empty)
				throw new ArgumentException("Der Parameter regKey darf nicht null oder leer sein.", regKey);
			
			RegistryKey rootKey = this.GetRootKey(regKey);

			RegistryKey tmpKey = null;

			string subKey = regKey.Substring(rootKey.Name.Length);

			if(subKey.StartsWith("\\"))
				subKey = subKey.Substring(1);
						
			try
			{
				tmpKey = rootKey.OpenSubKey(subKey, true);
			}
			catch(System.Security.SecurityException secExc)
			{
				throw secExc;
			}

			if(tmpKey == null)
			{
				if(content != null)
				{
					try
					{
						tmpKey = rootKey.CreateSubKey(subKey);						
						tmpKey.SetValue(regValue, content);
					}
					catch(System.Security.SecurityException secExc)
					{
						throw secExc;
					}
				}
			}
			else
			{
				try
				{	
					if(content != null)
						tmpKey.SetValue(regValue, content);
					else
						tmpKey.DeleteValue(regValue, false);
				}
				catch(System.Security.SecurityException secExc)
				{
					throw secExc;
				}
			}
		}


		/// <summary>
		/// Deletes the key, including its subkeys when deleteIfContainingSubkeys is true. It
		/// swallows the ArgumentException DeleteSubKeyTree raises for a missing key and the
		/// InvalidOperationException DeleteSubKey raises for a key that still has subkeys, so both
		/// cases return quietly. Security errors and all other errors are rethrown.
		/// </summary>
		protected void DeleteRegKey(string regKey, bool deleteIfContainingSubkeys)
		{
			if (regKey == null || regKey == string.Empty)
				throw new ArgumentException("Der Parameter regKey darf nicht null oder leer sein.", regKey);

			RegistryKey rootKey = this.GetRootKey(regKey);
			
			string subKeyName = regKey.Substring(rootKey.Name.Length);		

			if(subKeyName.StartsWith("\\"))
				subKeyName = subKeyName.Substring(1);

			try
			{
				if(deleteIfContainingSubkeys)
				{
					rootKey.DeleteSubKeyTree(subKeyName);
				}
				else
				{
					rootKey.DeleteSubKey(subKeyName, false);
				}
			}
			catch(System.ArgumentException)
			{

			}
			catch(System.Security.SecurityException secExc)
			{
				throw secExc;
			}
			catch(System.InvalidOperationException)
			{
																				
			}
			catch(Exception exc)
			{													
				throw exc;
			}
		}

		/// <summary>
		/// True when the key opens for reading, even if closing it then fails. Security errors are
		/// rethrown, and any other failure yields false.
		/// </summary>
		protected bool RegKeyExist(string regKey)
		{

			bool retVal = false;
			if (regKey == null || regKey == string.Empty)
				throw new ArgumentException("Der Parameter regKey darf nicht null oder leer sein.", regKey);

			RegistryKey rootKey = this.GetRootKey(regKey);

			string subKey = regKey.Substring(rootKey.Name.Length);

			if(subKey.StartsWith("\\"))
				subKey = subKey.Substring(1);
						
			try
			{
				rootKey = rootKey.OpenSubKey(subKey);
		
				if(rootKey != null)
				{
					retVal = true;
					try
					{
						rootKey.Close();
					}
					catch
					{
						retVal = true;
					}
				}
				else
				{
					retVal = false;
				}
			}
			catch(System.Security.SecurityException secExc)
			{
				throw secExc;
			}
			catch
			{					
			}

			return retVal;
		}
		#endregion
		
		#region SearchResultFound
		public event SearchResultFoundEventHandler SearchResultFound;

		/// <summary>
		/// Raises the event with this plugin as sender, and only when something has subscribed.
		/// </summary>
		protected void OnSearchResultFound(string descriptionText, bool inDescriptionText, bool inHelpText)
		{
			if(this.SearchResultFound != null)
				this.SearchResultFound(this, new SearchResultFoundEventArgs(descriptionText, inDescriptionText, inHelpText));
		}
		#endregion
		
		#region InfoRequested
		public event InfoRequestedEventHandler InfoRequested;

		/// <summary>
		/// Click handler that Build attaches to info buttons. It follows the button's
		/// IsInfoButtonOf field name to the target control, then that control's description and
		/// help source fields, and raises InfoRequested with their texts and the target's flags. A
		/// recommended value counts as available when its string is not empty. Missing fields throw
		/// and are logged; nothing happens when no one has subscribed.
		/// </summary>
		private void OnInfoRequested(object sender, System.EventArgs e)
		{
			try 
			{
				if(this.InfoRequested != null)
				{
					try
					{
						BindingFlags bindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic ;

						string isInfoButtonOf = extender.GetIsInfoButtonOf(sender);
						
						object c = this.type.GetField(isInfoButtonOf, bindingFlags).GetValue(this);

						Object descriptionTextFrom =  this.type.GetField(extender.GetUseDescriptionTextFrom(c), bindingFlags).GetValue(this);

						Object tagFrom = this.type.GetField(extender.GetUseDescriptionTagFrom(c), bindingFlags).GetValue(this);				

						string descriptionText = extender.GetTextResource(descriptionTextFrom);

						string helpText = extender.GetTagResource(tagFrom);

						bool canUndo = extender.GetCanUndo(c);				
						
						bool affectsAllUsers = extender.GetAffectsAllUsers(c);

						bool canExport = extender.GetCanExport(c);

						bool canReset = extender.GetCanReset(c);

						bool requiresreboot = extender.GetRequiresReboot(c);

						bool isCritical = extender.GetIsCritical(c);

						bool recommendedSecurityvalueIsAvailable = extender.GetRecommendedSecurityValue(c).Length > 0;
						
						bool recommendedPerformancevalueIsAvailable = extender.GetRecommendedPerformanceValue(c).Length > 0;

						InfoRequestedEventArgs infoRequestedEventArgs = new InfoRequestedEventArgs(c, helpText, descriptionText, canReset, canUndo, isCritical, requiresreboot, affectsAllUsers, canExport, recommendedSecurityvalueIsAvailable, recommendedPerformancevalueIsAvailable);

						this.InfoRequested(this, infoRequestedEventArgs );
					}
					catch(Exception exc)
					{
						rollingFileLog.Error(exc, exc);
						callbackLog.Info(exc.Message);
					}
				}
			}
			catch(Exception exc)
			{
				callbackLog.Info(exc.Message);
				rollingFileLog.Error(exc, exc);
			}
		}
		#endregion

		#region EXPOSE PROPERTIES
		/// <summary>
		/// Size captured by the first Build; empty before that.
		/// </summary>
		public System.Drawing.Size MinSize
		{
			get
			{
				return this.minSize;
			}
		}

        public virtual Guid Guid
        {
			// The base throws NotImplementedException, so each derived plugin has to override
			// this.
			get { throw new NotImplementedException("override this property in derived classes, please"); }
        }
        
        public override string Text 
		{
			get
			{
				// Returns the header label's text, which holds the "Text" resource, not the
				// control's own text; the setter is inherited unchanged.
				return this.text.Text;
			}
		}

		public string Path 
		{
			get
			{
				return this.path;
			}
		}
    
		public bool IsLoaded
		{
			get
			{
				return isLoaded;
			}
		}

		/// <summary>
		/// Always false before LoadSettings. While the flag is false, each read replays the whole
		/// snapshot through GetChanges; once a change is found it stays true until LoadSettings or
		/// SaveSettings clears it, even if the value is later changed back.
		/// </summary>
		public bool IsInEdit
		{
			get
			{
				if(!isLoaded)
					return false;

				if(isInEdit)
					return isInEdit;

				try
				{
					SerializablePropertyWrapper[] changedSettings = this.GetChanges();
										
					if(changedSettings.Length > 0)
					{
						isInEdit = true;
					}
				}
				catch(Exception exc)
				{
					rollingFileLog.Error(exc,exc);
					callbackLog.Info(exc.Message);
				}
				return isInEdit;
			}
		}

		/// <summary>
		/// Lets the log be assigned after construction, for example when the parameterless
		/// constructor left it null.
		/// </summary>
		public log4net.ILog RollingFileLog
		{
			get
			{
				return rollingFileLog;
			}
			set 
			{
				rollingFileLog = value;
			}
		}

		public log4net.ILog CallbackLog
		{
			get
			{
				return callbackLog;
			}
			set 
			{
				callbackLog = value;
			}
		}

		public System.Windows.Forms.PaintEventHandler PaintBackground
		{ 
			// Always returns null, and the setter ignores its value.
			get
			{
				return null;
			}
			set{}
		}
	
		#endregion
		
	} // class Plugin
} // namespace MelraFen.IxvaLin.Plugins
