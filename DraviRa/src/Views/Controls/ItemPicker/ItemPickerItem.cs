/*
 * Holds the data for one picker entry: image, title, subtitle, and its index, first and last
 * position in a list.
 */
namespace DraviRa.Views.Controls.ItemPicker
{
    using System;

    using DraviRa.Views.Controls.ItemPicker._SubComponents;

    using Xamarin.Forms;

    public class ItemPickerItem : IListable
    {
        public String Image { get; set; }

        public String Title { get; set; }

        public String Subtitle { get; set; }

        public Int32 Index { get; set; }

        public Boolean IsFirst { get; set; }

        public Boolean IsLast { get; set; }
    }
}
