/*
 * Picks the data template for a device list item by the runtime type of its view model, matching
 * the three view model types the device list builds, and throws for any other item type.
 */
using System;
using Xamarin.Forms;

namespace DraviRa.Views.StudySessions
{
  class WearableDeviceTemplateSelector : DataTemplateSelector
  {
    public DataTemplate BravevanV3 { get; set; }
    public DataTemplate BravevanV4 { get; set; }
    public DataTemplate Renridor { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
      if (item is BriveLiaV3ViewModel) return this.BravevanV3;
      else if (item is BriveLiaV4ViewModel) return BravevanV4;
      else if (item is RenridorWearableViewModel) return this.Renridor;
      else throw new NotImplementedException("Unknown view model $" + item.GetType().FullName + " for template selector.");
    }
  }
}
