// Stand-in for Firebase instance id (Xamarin.Firebase.Iid) and the Play services tasks it answers
// with (Android.Gms.Tasks, Android.Gms.Extensions): the members TelleTra's Android head (013)
// calls. GetInstanceId issues this installation's token (see FirebaseInstanceId.Issue) and
// answers with a completed task.
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Firebase.Iid;

namespace Firebase.Iid
{
	[Register ("com/google/firebase/iid/InstanceIdResult", "", "Firebase.Iid.IInstanceIdResultInvoker")]
	public partial interface IInstanceIdResult : IJavaObject
	{
		string Token { get; }
	}

	public partial class FirebaseInstanceId
	{
		public virtual Android.Gms.Tasks.Task GetInstanceId ()
		{
			Issue ();
			return Android.Gms.Tasks.Task.FromResult (new InstanceIdResult (Token));
		}

		partial class InstanceIdResult : Java.Lang.Object, IInstanceIdResult
		{
			public InstanceIdResult (string token) => Token = token;

			public string Token { get; }
		}
	}
}

namespace Android.Gms.Tasks
{
	[Register ("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
	public partial class Task : Java.Lang.Object
	{
		internal readonly Task<Java.Lang.Object> completion;

		Task (Task<Java.Lang.Object> completion) => this.completion = completion;

		public static Task FromResult (Java.Lang.Object result) => new Task (System.Threading.Tasks.Task.FromResult (result));
	}
}

namespace Android.Gms.Extensions
{
	public static partial class TasksExtensions
	{
		public static async Task<TResult> AsAsync<TResult> (this Android.Gms.Tasks.Task task) where TResult : class, IJavaObject =>
			(TResult) (object) await task.completion;
	}
}
