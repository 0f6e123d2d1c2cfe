/*
 * Pages one shared child control through the items of a DataList. Each move saves the control into
 * the shown item, loads the new item, and lets a chained NextSelector follow to the same index.
 * Plus and minus grow or shrink the list within 1..UpBorder and then raise events with the new and
 * old index.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.Common
{
	public delegate void ItemSelectorEvent(int currentItem, int oldItem);

	/// <summary>
	/// "Płód 1 z 2" with ◀ ▶ to move between the items of a DataList and + / − to add or remove one.
	/// Moving saves ChildControl into the shown item, then fills it from the new one.
	/// </summary>
	public class ItemSelector : UserControl
	{
		private Label label;
		private Label prevButton;
		private Label nextButton;
		private Label plusButton;
		private Label minusButton;

		public Control ChildControl;
		public Type ChildDataType;
		public AbstractDataModule ParentData;
		public DataList DataList;
		public ItemSelector NextSelector;
		/// <summary>
		/// Plus is refused once the list holds this many items.
		/// </summary>
		public int UpBorder = 100;
		public event ItemSelectorEvent PlusClicked;
		public event ItemSelectorEvent MinusClicked;

		private int currentItem = 1;
		private int maxItems = 1;
		private string selectorText = "";
		private bool moving;

		public ItemSelector()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label = new Label();
			this.prevButton = new Label();
			this.nextButton = new Label();
			this.plusButton = new Label();
			this.minusButton = new Label();
			this.label.Location = new System.Drawing.Point(0, 0);
			this.label.Size = new System.Drawing.Size(128, 16);
			this.label.Name = "label";
			this.prevButton.Location = new System.Drawing.Point(128, 0);
			this.prevButton.Size = new System.Drawing.Size(20, 16);
			this.prevButton.Name = "prevButton";
			this.prevButton.BorderStyle = BorderStyle.FixedSingle;
			this.prevButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.prevButton.Text = "◀";
			this.prevButton.Click += new EventHandler(this.prevButton_Click);
			this.nextButton.Location = new System.Drawing.Point(148, 0);
			this.nextButton.Size = new System.Drawing.Size(20, 16);
			this.nextButton.Name = "nextButton";
			this.nextButton.BorderStyle = BorderStyle.FixedSingle;
			this.nextButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.nextButton.Text = "▶";
			this.nextButton.Click += new EventHandler(this.nextButton_Click);
			this.plusButton.Location = new System.Drawing.Point(168, 0);
			this.plusButton.Size = new System.Drawing.Size(20, 16);
			this.plusButton.Name = "plusButton";
			this.plusButton.BorderStyle = BorderStyle.FixedSingle;
			this.plusButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.plusButton.Text = "+";
			this.plusButton.Click += new EventHandler(this.plusButton_Click);
			this.minusButton.Location = new System.Drawing.Point(188, 0);
			this.minusButton.Size = new System.Drawing.Size(20, 16);
			this.minusButton.Name = "minusButton";
			this.minusButton.BorderStyle = BorderStyle.FixedSingle;
			this.minusButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.minusButton.Text = "−";
			this.minusButton.Click += new EventHandler(this.minusButton_Click);
			this.Controls.Add(this.minusButton);
			this.Controls.Add(this.plusButton);
			this.Controls.Add(this.nextButton);
			this.Controls.Add(this.prevButton);
			this.Controls.Add(this.label);
			this.Name = "ItemSelector";
			this.Size = new System.Drawing.Size(208, 16);
		}

		/// <summary>
		/// Reads the plus button's Visible, which is false while the selector itself is hidden.
		/// </summary>
		public bool AllowAddrRemove
		{
			get { return plusButton.Visible; }
			set { plusButton.Visible = minusButton.Visible = value; }
		}

		public int CurrentItem
		{
			get { return currentItem; }
			set { currentItem = value; UpdateText(); }
		}

		/// <summary>
		/// Once a DataList is connected the count comes from it; the stored value is used only
		/// before that.
		/// </summary>
		public int MaxItems
		{
			get { return DataList != null ? DataList.Count : maxItems; }
			set { maxItems = value; UpdateText(); }
		}

		public string SelectorText
		{
			get { return selectorText; }
			set { selectorText = value; UpdateText(); }
		}

		/// <summary>
		/// Resets the counter and label only; nothing is loaded into the child control until a
		/// move.
		/// </summary>
		public void Connect(Control child, Type childType, AbstractDataModule parent, DataList list)
		{
			ChildControl = child;
			ChildDataType = childType;
			ParentData = parent;
			DataList = list;
			CurrentItem = 1;
		}

		private void UpdateText()
		{
			label.Text = selectorText + " " + currentItem + " z " + MaxItems;
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			UpdateText();
			base.OnVisibleChanged(e);
		}

		// Shows item: the shown one is saved first (unless it was removed), the selector that follows goes along.
		private void Show(int item, bool save)
		{
			// Stops re-entry, e.g. when selectors are chained in a loop through NextSelector.
			if (moving)
				return;
			moving = true;
			try
			{
				// Saves only when the current index still exists in this list.
				if (save && currentItem <= DataList.Count)
					DataList[currentItem].GetData(ChildControl);
				CurrentItem = item;
				DataList[item].SetData(ChildControl);
				if (NextSelector != null)
					NextSelector.Show(item, save);
			}
			finally
			{
				moving = false;
			}
		}

		private void prevButton_Click(object sender, EventArgs e)
		{
			if (currentItem > 1)
				Show(currentItem - 1, true);
		}

		private void nextButton_Click(object sender, EventArgs e)
		{
			if (currentItem < DataList.Count)
				Show(currentItem + 1, true);
		}

		private void plusButton_Click(object sender, EventArgs e)
		{
			if (DataList.Count >= UpBorder)
				return;
			int old = currentItem;
			DataList.Add();
			Show(DataList.Count, true);
			if (PlusClicked != null)
				PlusClicked(currentItem, old);
		}

		private void minusButton_Click(object sender, EventArgs e)
		{
			if (DataList.Count <= 1)
				return;
			int old = currentItem;
			DataList.RemoveAt(old);
			// Removal passes save false. If item 2 of 3 is removed, index 2 now holds the former
			// third item, and saving would overwrite it with the removed item's fields. Removing
			// the last item steps back, e.g. 3 of 3 then shows 2.
			Show(Math.Min(old, DataList.Count), false);
			if (MinusClicked != null)
				MinusClicked(currentItem, old);
		}
	}
}
