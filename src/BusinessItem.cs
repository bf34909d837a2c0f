using System.Collections.ObjectModel;

namespace SampleBinding_SL
{
    /// <summary>
    /// One item of the tree: its name, its level and the children that a tree shows under it.
    /// </summary>
    public class BusinessItem
    {
        public BusinessItem()
        {
            this.Items = new ObservableCollection<BusinessItem>();
        }

        public string Name { get; set; }

        public int Level { get; set; }

        public bool IsExpanded { get; set; }

        public bool IsSelected { get; set; }

        public ObservableCollection<BusinessItem> Items { get; private set; }
    }
}
