/*
 * Tests herbs and TCM recipe templates. AddHerbs types each name into the herb view and adds it,
 * and the recipe view builds, saves, loads and prints recipes from those herbs.
 */
namespace BribeRen.Tests
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using BribeRen.Data;
	using BribeRen.Data.Database;
	using BribeRen.Dialog;
	using BribeRen.Tools;
	using NUnit.Framework;

	[TestFixture]
	public class RecipeTests : Ui
	{
		private void AddHerbs(DiaHerbs view, params string[] names)
		{
			foreach (string name in names)
			{
				SetText(view, "textBoxName", name);
				Click(view, "buttonAdd");
			}
		}

		[Test]
		public void HerbsAreAddedOnceAndDeleted()
		{
			DiaHerbs view = this.Show<DiaHerbs>("buttonHerbs", "diaHerbs");
			// The repeated name and the blank one are skipped, leaving three herbs.
			this.AddHerbs(view, "Dang Gui", "Huang Qi", "Gan Cao", "Gan Cao", " ");
			ListBox list = Get<ListBox>(view, "listBoxHerbs");
			Assert.AreEqual(3, list.Items.Count);
			list.SelectedIndex = 1;
			Click(view, "buttonDelete");
			CollectionAssert.AreEqual(new[] { "Dang Gui", "Gan Cao" }, list.Items.Cast<Herb>().Select(herb => herb.Name));
			// The list box shows the store's herbs in the same order.
			CollectionAssert.AreEqual(list.Items, (List<Herb>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.Herb));
		}

		[Test]
		public void RecipeIsSavedAsTemplateLoadedAndPrinted()
		{
			this.AddHerbs(this.Show<DiaHerbs>("buttonHerbs", "diaHerbs"), "Dang Gui", "Huang Qi");
			DiaTcmRecipe view = this.Show<DiaTcmRecipe>("buttonTcm", "diaTcmRecipe");
			ComboBox herbs = Get<ComboBox>(view, "comboBoxHerb");
			ListView recipe = Get<ListView>(view, "listViewRecipe");
			foreach (string amount in new[] { "9 g", "15 g" })
			{
				// The growing item count picks herb 0 for the first amount and herb 1 for the
				// second.
				herbs.SelectedIndex = recipe.Items.Count;
				SetText(view, "textBoxAmount", amount);
				Click(view, "buttonAdd");
			}

			SetText(view, "comboBoxTemplate", "Qi tonic");
			Click(view, "buttonSave");
			Click(view, "buttonClear");
			// Saving the cleared recipe under the same name replaces the template, leaving one
			// template with no herbs.
			Click(view, "buttonSave");
			Assert.AreEqual(0, recipe.Items.Count);
			Assert.AreEqual(0, ((List<TcmRecipeTemplate>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.TcmRecipeTemplate)).Single().Herbs.Count);

			herbs.SelectedIndex = 1;
			SetText(view, "textBoxAmount", "6 g");
			Click(view, "buttonAdd");
			Click(view, "buttonSave");
			Click(view, "buttonClear");
			// Reopening refills the template list, and loading by name brings back the single
			// Huang Qi line.
			this.Show<DiaTcmRecipe>("buttonTcm", "diaTcmRecipe");
			SetText(view, "comboBoxTemplate", "Qi tonic");
			Click(view, "buttonLoad");
			Assert.AreEqual(1, Get<ComboBox>(view, "comboBoxTemplate").Items.Count);
			CollectionAssert.AreEqual(new[] { "Huang Qi" }, recipe.Items.Cast<ListViewItem>().Select(item => item.Text));
			Assert.AreEqual("6 g", recipe.Items[0].SubItems[1].Text);

			StringAssert.Contains("Printer", Click(view, "buttonPrint")[0]);
			// Each printed line is herb, tab, amount, then CRLF.
			Assert.AreEqual("Huang Qi\t6 g\r\n", Get<TextBox>(ToolMethods.ObjectToPrint, "textBoxRecipe").Text);
			((Form)ToolMethods.ObjectToPrint).Dispose();
		}
	}
}
