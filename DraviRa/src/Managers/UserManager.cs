/*
 * Tracks whether a user is logged in and whether that user is a researcher or a participant. Login
 * state comes from AuthenticationManager. The user type is stored in preferences under "user-type"
 * and cached in UserType, which holds the stored value only after Initialize has run. Logout
 * clears study state and the user type, ends the session, and then returns to the participant
 * login page with the flyout closed.
 */
using System;
using System.Threading.Tasks;
using Bravevan.Authentication.Managers;
using Bravevan.DependencyInjection;
using DraviRa.Dtos.Users;
using DraviRa.Managers.Studies;
using DraviRa.States;
using Bravevan.Users.Entities;
using Bravevan.Util.Errors.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.Managers {
	[Singleton]
	public class UserManager {
		private AppState AppState => Injector.Get<AppState>();
		private StudyState StudyState => Injector.Get<StudyState>();
		private StudyManager StudyManager => Injector.Get<StudyManager>();
		private AuthenticationManager AuthenticationManager => Injector.Get<AuthenticationManager>();
		public  string?          UserType { get; private set; }
		
		public async Task Initialize() {
			await AuthenticationManager.LoadCurrentSessionFromLocalStorage();
			// Null when no type has been stored yet.
			UserType = Preferences.Get("user-type", null);
		}
		
		public bool IsLoggedIn => AuthenticationManager.IsAuthenticated;
		
		public User? LoggedInUser => IsLoggedIn ? AuthenticationManager.CurrentSession.User : null;

		public void SetUserType(string type) {
			UserType = type;
			Preferences.Set("user-type", type);
		}

		public async Task Logout() {
			StudyState.ClearCurrentUser();
			await StudyManager.SetCurrentStudy(null);
			// The local user type is cleared before the server logout, so it stays cleared even if
			// LogOut throws below.
			SetUserType(null);
			// A cancelled task, or an exception whose message is exactly "UserCancel", is
			// swallowed so navigation still happens. Any other error is rethrown and skips the
			// navigation.
			try {
				await AuthenticationManager.LogOut();
			} catch (System.Threading.Tasks.TaskCanceledException) {
				// Do nothing - no need to further spread the exception
			} catch (System.Exception ex) {
				if (ex.Message != "UserCancel") {
					throw;
				}

				// We don't care if the user canceled the operation
			}
			await Shell.Current.GoToAsync("//ParticipantLoginPage", false);
			((AppShell)Shell.Current).CloseFlyoutMenu();
		}
	}
}
