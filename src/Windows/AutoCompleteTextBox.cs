using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Windows.Forms;
using LorneTro.Business.Hotels;
using LorneTro.Configuration;

namespace LorneTro.Windows
{
    public enum AutoCompleteSourceMode
    {
        /// <summary>The items of the hotel model's type that DictionaryTypeString names.</summary>
        Dictionary
    }

    /// <summary>
    /// A box that suggests dictionary items: those of the type DictionaryTypeString names that
    /// Filter (an Entity SQL condition on the item, e.g. Country.ID=37) allows, by the fields
    /// KeywordNames names. Typing or choosing an item's keyword sets Value to the item and Key to
    /// its KeyMember, and shows its DisplayMember.
    /// </summary>
    public class AutoCompleteTextBox : TextBoxWithDefaultText
    {
        private List<object> _items;
        private object _value;
        private bool _settingText;

        public new AutoCompleteSourceMode AutoCompleteSource { get; set; }
        public string BindingDisplayMember { get; set; }
        public string BindingKeyMember { get; set; }
        public BindingSource DictionaryBindingSource { get; set; }
        public string DictionaryIDString { get; set; }
        public string DictionaryTypeString { get; set; }
        public string DisplayMember { get; set; }
        public string Filter { get; set; }
        public object Key { get; set; }
        public string KeyMember { get; set; }
        public string[] KeywordNames { get; set; }
        public Keys PreviewKey { get; set; }
        public Keys QuickKey { get; set; }

        /// <summary>The chosen item; null empties the box.</summary>
        public object Value
        {
            get { return _value; }
            set
            {
                Choose(value);
                _settingText = true;
                Text = value == null ? string.Empty : Convert.ToString(Member(value, DisplayMember));
                _settingText = false;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            LoadItems();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_settingText) return;
            LoadItems();
            string text = Text.Trim();
            object match = text.Length == 0 ? null : _items.FirstOrDefault(item => KeywordNames.Any(
                name => string.Equals(Convert.ToString(Member(item, name)), text, StringComparison.OrdinalIgnoreCase)));
            Choose(match);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // A keyword that names an item is shown as the item's display name.
            if (_value != null) Value = _value;
        }

        /// <summary>Takes the item, or none, as Value and its KeyMember as Key.</summary>
        private void Choose(object item)
        {
            _value = item;
            Key = item == null ? null : Member(item, KeyMember);
        }

        private void LoadItems()
        {
            if (_items != null) return;
            using (HotelsEntities ctx = new HotelsEntities(ConfigurationManager.HotelEntityConnString))
            {
                EntityContainer container = ctx.MetadataWorkspace.GetEntityContainer(ctx.DefaultContainerName, DataSpace.CSpace);
                EntitySetBase set = container.BaseEntitySets.First(s => s.ElementType.Name == DictionaryTypeString);
                string esql = string.Format("SELECT VALUE it FROM {0}.{1} AS it", container.Name, set.Name);
                if (!string.IsNullOrEmpty(Filter))
                    esql += " WHERE it." + Filter;
                _items = ctx.CreateQuery<object>(esql).ToList();
            }
            AutoCompleteCustomSource.Clear();
            foreach (object item in _items)
                foreach (string name in KeywordNames)
                    AutoCompleteCustomSource.Add(Convert.ToString(Member(item, name)));
            base.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        }

        private static object Member(object item, string name)
        {
            return item.GetType().GetProperty(name).GetValue(item, null);
        }
    }
}
