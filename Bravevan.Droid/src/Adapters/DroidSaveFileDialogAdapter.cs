/*
 * Lets shared code save a byte array through the system "create document" picker. ShowDialog
 * pushes the content and a pending task onto a stack and launches the picker. When the activity
 * result arrives through the receiver's event, OnActivityResult pops the newest entry. On OK it
 * writes the bytes to the chosen location, and on OK or cancel it completes the task. Because
 * entries are popped last-in first-out, overlapping dialogs are matched to results in reverse
 * order of opening.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Bravevan.Types;
using Xamarin.Essentials;

namespace Bravevan.Droid.Adapters
{
    class DroidSaveFileDialogAdapter : Xamarin.Adapters.ISaveFileDialogAdapter
    {
        /// <summary>
        /// Only results carrying this request code are handled; other activity results from the
        /// same receiver are ignored.
        /// </summary>
        private const short ActivityRequestCode = 21245;
        
        private readonly Activity Activity;
        private readonly Stack<DialogData> Dialogs = new Stack<DialogData>();

        public DroidSaveFileDialogAdapter(
                Activity activity, 
                IReceiveActivityResults activityResultReceiver)
        {
            Activity = activity;
            activityResultReceiver.OnActivityResultReceived += OnActivityResult;
        }

        public Task ShowDialog(string fileName, byte[] content)
        {
            var dialogData = new DialogData(content); 
            // The entry must be pushed before the picker starts so that OnActivityResult has
            // something to pop when the result arrives.
            Dialogs.Push(dialogData);
            
            var intent = CreateDocumentPickerIntent(fileName);
            Activity.StartActivityForResult(intent, ActivityRequestCode);

            return dialogData.TaskCompletionSource.Task;
        }

        private void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if(requestCode == ActivityRequestCode) {
                // Pop takes the most recently opened dialog, not the oldest.
                var dialogData = Dialogs.Pop();
                
                if(resultCode == Result.Ok) {
                    // data.Data is the location the user picked; the stream is disposed right
                    // after the single write.
                    using(var stream = Activity.ContentResolver.OpenOutputStream(data.Data)) {
                        stream.Write(dialogData.FileContent);
                    }
                    dialogData.TaskCompletionSource.TrySetResult(null);
                }
                else if(resultCode == Result.Canceled) {
                    // Cancellation completes the task the same way as success, so callers cannot
                    // tell the two apart from the task alone.
                    dialogData.TaskCompletionSource.TrySetResult(null);
                }
                else {
                    throw new UnknownEnumMemberError<Result>(resultCode);
                }
            }
        }

        private static Intent CreateDocumentPickerIntent(string fileName)
        {
            var extension = GetFileExtension(fileName);

            var intent = new Intent(Intent.ActionCreateDocument);
            // The MIME type is built from the extension, for example "report.pdf" gives
            // "application/pdf".
            intent.SetType("application/" + extension);

            intent.PutExtra(Intent.ExtraTitle, fileName);
            return intent;
        }

        private static string GetFileExtension(string fileName)
        {
            // With no dot LastIndexOf returns -1, so the whole name is used ("notes" stays
            // "notes"); "a.tar.gz" gives "gz".
            return fileName.Substring(fileName.LastIndexOf(".") + 1);
        }

        private readonly struct DialogData
        {
            public readonly byte[] FileContent;
            /// <summary>
            /// Used only as a completion signal; the result is always null.
            /// </summary>
            public readonly TaskCompletionSource<object> TaskCompletionSource;

            public DialogData(byte[] fileContent)
            {
                FileContent = fileContent;
                TaskCompletionSource = new TaskCompletionSource<object>();
            }
        }
    }
}
