/*
 * A Frame whose layout comes entirely from its compiled XAML markup, with no added behavior.
 */
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Participants.List {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParticipantListViewItem : Frame {
        public ParticipantListViewItem() {
            // Builds the elements declared in the paired XAML; without this call the frame stays
            // empty.
            InitializeComponent();
        }
    }
}
