using System;
using System.Reflection;
using System.Windows.Forms;

namespace MelraFen.IxvaLin.SerializationHelpers
{
	/// <summary>
	/// Holds the value of one property of one control of a plugin in a form that BinaryFormatter
	/// can write: the snapshot for undo, the export files and the undo file all consist of these.
	/// The owner is the name of the plugin field that holds the control.
	/// </summary>
	[Serializable]
	public abstract class SerializablePropertyWrapper
	{
		private string nameOfOwner;

		protected SerializablePropertyWrapper(string nameOfOwner)
		{
			this.nameOfOwner = nameOfOwner;
		}

		/// <summary>
		/// The wrapper class for a property, chosen by the property's name; a property whose name
		/// none of the wrappers knows is wrapped by its value when that value is serializable.
		/// </summary>
		public static Type GetWrapperType(string propertyName, Type propertyType)
		{
			switch(propertyName)
			{
				case "Checked":
					return typeof(SerializableCheckedWrapper);
				case "Text":
					return typeof(SerializableTextWrapper);
				case "SelectedIndex":
					return typeof(SerializableSelectedIndexWrapper);
				case "Items":
					return typeof(SerializableItemsWrapper);
				case "BackColor":
					return typeof(SerializableBackColorWrapper);
				case "Value":
					return typeof(SerializableValueWrapper);
			}
			throw new ArgumentException("No serializable wrapper for property " + propertyName + " of type " + propertyType, "propertyName");
		}

		public string NameOfOwner
		{
			get { return this.nameOfOwner; }
		}

		public abstract string WrappedPropertyName { get; }

		public abstract object Property { get; }

		/// <summary>Compares the stored value with a value in the stored form.</summary>
		public virtual bool PropertyEquals(object value)
		{
			return object.Equals(this.Property, value);
		}

		/// <summary>Writes the stored value into the wrapped property of the control.</summary>
		public virtual void SetPropertyBack(object control)
		{
			PropertyInfo propertyInfo = control.GetType().GetProperty(this.WrappedPropertyName);
			object value = this.Property;
			if(value != null && !propertyInfo.PropertyType.IsInstanceOfType(value))
				value = Convert.ChangeType(value, propertyInfo.PropertyType);
			propertyInfo.SetValue(control, value, null);
		}
	}

	[Serializable]
	public class SerializableCheckedWrapper : SerializablePropertyWrapper
	{
		private bool value;

		public SerializableCheckedWrapper(string nameOfOwner, object value) : base(nameOfOwner)
		{
			this.value = Convert.ToBoolean(value);
		}

		public override string WrappedPropertyName { get { return "Checked"; } }
		public override object Property { get { return this.value; } }
	}

	[Serializable]
	public class SerializableTextWrapper : SerializablePropertyWrapper
	{
		private string value;

		public SerializableTextWrapper(string nameOfOwner, object value) : base(nameOfOwner)
		{
			this.value = value == null ? string.Empty : value.ToString();
		}

		public override string WrappedPropertyName { get { return "Text"; } }
		public override object Property { get { return this.value; } }
	}

	[Serializable]
	public class SerializableSelectedIndexWrapper : SerializablePropertyWrapper
	{
		private int value;

		public SerializableSelectedIndexWrapper(string nameOfOwner, object value) : base(nameOfOwner)
		{
			this.value = Convert.ToInt32(value);
		}

		public override string WrappedPropertyName { get { return "SelectedIndex"; } }
		public override object Property { get { return this.value; } }
	}

	[Serializable]
	public class SerializableBackColorWrapper : SerializablePropertyWrapper
	{
		private System.Drawing.Color value;

		public SerializableBackColorWrapper(string nameOfOwner, object value) : base(nameOfOwner)
		{
			this.value = (System.Drawing.Color) value;
		}

		public override string WrappedPropertyName { get { return "BackColor"; } }
		public override object Property { get { return this.value; } }
	}

	/// <summary>The Value of a NumericUpDown (decimal) or of a numeric editor (object).</summary>
	[Serializable]
	public class SerializableValueWrapper : SerializablePropertyWrapper
	{
		private object value;

		public SerializableValueWrapper(string nameOfOwner, object value) : base(nameOfOwner)
		{
			this.value = value;
		}

		public override string WrappedPropertyName { get { return "Value"; } }
		public override object Property { get { return this.value; } }
	}

	/// <summary>
	/// The items of a ListView, which are not serializable themselves: each item is kept as the
	/// texts of its columns and its check state, and written back as new items.
	/// </summary>
	[Serializable]
	public class SerializableItemsWrapper : SerializablePropertyWrapper
	{
		private string[][] texts;
		private bool[] checkedStates;

		public SerializableItemsWrapper(string nameOfOwner, object value) : base(nameOfOwner)
		{
			ListView.ListViewItemCollection items = (ListView.ListViewItemCollection) value;
			this.texts = new string[items.Count][];
			this.checkedStates = new bool[items.Count];
			for(int i = 0; i < items.Count; i++)
			{
				this.texts[i] = new string[items[i].SubItems.Count];
				for(int j = 0; j < items[i].SubItems.Count; j++)
					this.texts[i][j] = items[i].SubItems[j].Text;
				this.checkedStates[i] = items[i].Checked;
			}
		}

		public override string WrappedPropertyName { get { return "Items"; } }
		public override object Property { get { return this; } }

		public override bool PropertyEquals(object value)
		{
			SerializableItemsWrapper other = value as SerializableItemsWrapper;
			if(other == null || other.texts.Length != this.texts.Length)
				return false;
			for(int i = 0; i < this.texts.Length; i++)
			{
				if(other.checkedStates[i] != this.checkedStates[i] || other.texts[i].Length != this.texts[i].Length)
					return false;
				for(int j = 0; j < this.texts[i].Length; j++)
					if(other.texts[i][j] != this.texts[i][j])
						return false;
			}
			return true;
		}

		public override void SetPropertyBack(object control)
		{
			ListView listView = (ListView) control;
			listView.BeginUpdate();
			listView.Items.Clear();
			for(int i = 0; i < this.texts.Length; i++)
				listView.Items.Add(new ListViewItem(this.texts[i])).Checked = this.checkedStates[i];
			listView.EndUpdate();
		}
	}
}
