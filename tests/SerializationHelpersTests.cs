/*
 * RoundTrip is shared by every test here and returns the wrapper as it comes out of the formatter.
 * The scalar test covers a bool, a text, a decimal, an index and a color. The ListView test covers
 * replacing items, keeping check marks and comparing with PropertyEquals. The last test covers a
 * property with no wrapper.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using MelraFen.IxvaLin.SerializationHelpers;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	/// <summary>
	/// Each wrapper takes a control's value out, goes through BinaryFormatter as the undo and
	/// export files do, and writes it back into another control.
	/// </summary>
	public class SerializationHelpersTests
	{
		/// <summary>
		/// Reads the property by reflection, asks GetWrapperType for the class that matches its
		/// name and type, and builds that class through a constructor taking the owner name and the
		/// value. The wrapper travels inside a SerializableExportInfo, so the container has to
		/// serialize as well. The checks after reading it back make sure the owner and property
		/// names survive alongside the value.
		/// </summary>
		private static SerializablePropertyWrapper RoundTrip(object control, string property)
		{
			object value = control.GetType().GetProperty(property).GetValue(control, null);
			Type wrapperType = SerializablePropertyWrapper.GetWrapperType(property, control.GetType().GetProperty(property).PropertyType);
			SerializablePropertyWrapper wrapper = (SerializablePropertyWrapper) Activator.CreateInstance(wrapperType, new object[] {"owner", value});
			using(MemoryStream stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, new SerializableExportInfo(Guid.Empty, DateTime.Now, wrapper));
				stream.Position = 0;
				SerializableExportInfo info = (SerializableExportInfo) new BinaryFormatter().Deserialize(stream);
				Assert.Equal("owner", info.PropertyWrapper.NameOfOwner);
				Assert.Equal(property, info.PropertyWrapper.WrappedPropertyName);
				return info.PropertyWrapper;
			}
		}

		[Fact]
		public void ScalarPropertiesComeBack()
		{
			CheckBox checkBox = new CheckBox();
			RoundTrip(new CheckBox { Checked = true }, "Checked").SetPropertyBack(checkBox);
			Assert.True(checkBox.Checked);

			UltraLabel label = new UltraLabel();
			RoundTrip(new UltraLabel { Text = @"C:\Temp" }, "Text").SetPropertyBack(label);
			Assert.Equal(@"C:\Temp", label.Text);

			NumericUpDown numeric = new NumericUpDown { Maximum = 500 };
			RoundTrip(new NumericUpDown { Maximum = 500, Value = 42 }, "Value").SetPropertyBack(numeric);
			Assert.Equal(42m, numeric.Value);

			// The target needs the same three items, because setting SelectedIndex 2 on an empty
			// ComboBox throws ArgumentOutOfRangeException.
			ComboBox combo = new ComboBox();
			combo.Items.AddRange(new object[] {"a", "b", "c"});
			ComboBox source = new ComboBox();
			source.Items.AddRange(new object[] {"a", "b", "c"});
			source.SelectedIndex = 2;
			RoundTrip(source, "SelectedIndex").SetPropertyBack(combo);
			Assert.Equal(2, combo.SelectedIndex);

			PictureBox picture = new PictureBox();
			RoundTrip(new PictureBox { BackColor = Color.FromArgb(1, 2, 3) }, "BackColor").SetPropertyBack(picture);
			Assert.Equal(Color.FromArgb(1, 2, 3), picture.BackColor);
		}

		[Fact]
		public void ListViewItemsComeBackWithColumnsAndChecks()
		{
			ListView source = new ListView { CheckBoxes = true };
			source.Items.Add(new ListViewItem(new[] {"run", @"C:\run.exe"})).Checked = true;
			source.Items.Add(new ListViewItem(new[] {"other", @"C:\other.exe"}));
			SerializablePropertyWrapper wrapper = RoundTrip(source, "Items");

			ListView target = new ListView { CheckBoxes = true };
			// The stale item must be gone afterwards, so setting Items back replaces the list
			// instead of appending to it: the count is 2, not 3.
			target.Items.Add("stale");
			wrapper.SetPropertyBack(target);

			Assert.Equal(2, target.Items.Count);
			Assert.Equal(@"C:\run.exe", target.Items[0].SubItems[1].Text);
			Assert.True(target.Items[0].Checked);
			Assert.False(target.Items[1].Checked);
			// PropertyEquals compares against the Property of a fresh wrapper over the source
			// items. Changing one sub-item's text makes it false, so the comparison looks past
			// item names into sub-items.
			Assert.True(wrapper.PropertyEquals(new SerializableItemsWrapper("owner", source.Items).Property));
			source.Items[1].SubItems[1].Text = "changed";
			Assert.False(wrapper.PropertyEquals(new SerializableItemsWrapper("owner", source.Items).Property));
		}

		[Fact]
		public void UnknownPropertyHasNoWrapper()
		{
			// Font has no wrapper, so the lookup throws ArgumentException instead of returning
			// null.
			Assert.Throws<ArgumentException>(() => SerializablePropertyWrapper.GetWrapperType("Font", typeof(Font)));
		}
	}
}
