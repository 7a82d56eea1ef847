/*
 * Turns button-state notifications into button events. Each notification's first byte is a bitmask
 * that Deserialize applies to clones of the current buttons. The OnReading handler then swaps
 * current and previous states, raises OnStateChanged, and detects per-button edges. A down edge
 * starts a one-second one-shot timer that raises OnLongPressed. An up edge stops the timer and
 * raises OnPressed if the button was held for less than the threshold. WaitForButton builds a
 * one-shot awaitable on top of OnStateChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bravevan.Bluetooth;
using Bravevan.Logging;
using Bravevan.Util;

namespace Bravevan.HapticDevices.Entities.V3.Buttons
{
	public class ButtonsSensor : ISensor<ButtonInfo[]>
	{
		public const string CharacteristicUUID = "00001124-1212-EFDE-1123-785FEABCD123";
		public event Action<ButtonInfo[], ButtonInfo[]> OnStateChanged;
		public event Action<ButtonInfo> OnPressed;
		public event Action<ButtonInfo> OnLongPressed;

		public IReadOnlyList<ButtonInfo> Buttons { get; private set; }
		public IReadOnlyList<ButtonInfo> PreviousButtonsState { get; private set; }

		public ButtonInfo Red => Buttons.First(b => b.Color == Colors.Red);
		public ButtonInfo Blue => Buttons.First(b => b.Color == Colors.Blue);
		public ButtonInfo Green => Buttons.First(b => b.Color == Colors.Green);
		public ButtonInfo Yellow => Buttons.First(b => b.Color == Colors.Yellow);

		private static readonly ILogger Logger = ILoggerFactory.ForClass("bluetooth", "sensors");

		public static readonly TimeSpan LongPressThreshold = TimeSpan.FromSeconds(1);

		/// <summary>
		/// One timer per button id, created on first use and reused for later presses.
		/// </summary>
		private readonly Dictionary<int, System.Timers.Timer> LongPressTimers = new Dictionary<int, System.Timers.Timer>();

		internal ButtonsSensor(ButtonInfo[] buttons,
			IBluetoothCharacteristic buttonsSensorCharacteristic) : base(buttonsSensorCharacteristic)
		{
			if (!buttonsSensorCharacteristic.IsNotifying)
				throw new Exception("Buttons characteristic should be notify");

			Buttons = buttons;
			PreviousButtonsState = buttons;
			OnReading += (newButtonsState) =>
			{
				// Previous must be captured before Buttons is replaced, or both would hold the new
				// state and no edge would be seen.
				PreviousButtonsState = Buttons;
				Buttons = newButtonsState;

				OnStateChanged?.Invoke((ButtonInfo[])Buttons, (ButtonInfo[])PreviousButtonsState);

				foreach (var currentBtnState in Buttons)
				{
					var prevBtnState = PreviousButtonsState.Find(b=>b.Id == currentBtnState.Id);
					if(prevBtnState != null)
					{

						// The timer's handler passes the button object captured when the timer was
						// first created for that id.
						var timer = LongPressTimers.GetOrDefault(currentBtnState.Id, () =>
						{
							var longPressTimer = new System.Timers.Timer(LongPressThreshold.TotalMilliseconds)
							{
								AutoReset = false
							};
							longPressTimer.Elapsed += (s, a) =>
							{
								OnLongPressed?.Invoke(currentBtnState);
							};
							return longPressTimer;
						});

						var prevState = prevBtnState;
						var currState = currentBtnState;

						// Only transitions count: a button that stays down across readings neither
						// restarts the timer nor sets a new DownTime.
						bool isFirstDown = prevState.IsUp && currState.IsDown;
						bool isFirstUp = prevState.IsDown && currState.IsUp;

						if (isFirstDown)
						{
							currentBtnState.DownTime = DateTime.Now;
							timer.Stop();
							// Stop before Start restarts the full threshold even if the timer was
							// already running.
							timer.Start();
						}
						else if (isFirstUp)
						{
							timer.Stop();
							// A release after one second or more raises no OnPressed; the long
							// press was already signalled by the timer.
							if (DateTime.Now - currentBtnState.DownTime < ButtonsSensor.LongPressThreshold)
								OnPressed?.Invoke(currentBtnState);
						}
					}
				}


			};


		}

		/// <summary>
		/// Completes with the first button whose state flips in the wanted direction (down when
		/// downEvent is true, up otherwise), or is cancelled through ct.
		/// </summary>
		public Task<ButtonInfo> WaitForButton(CancellationToken ct, bool downEvent = true)
		{
			var tcs = new TaskCompletionSource<ButtonInfo>();

			void OnCt()
			{
				tcs.TrySetCanceled();
			}

			ct.Register(OnCt);

			void OnButtonStateChanged(ButtonInfo[] currentButtonsState, ButtonInfo[] previousButtonsState)
			{
				// The lock and the IsCompleted check keep concurrent state changes from completing
				// the task twice.
				lock (tcs)
				{
					if (tcs.Task.IsCompleted)
						return;
					foreach (var current in currentButtonsState)
					{
						// First throws if the previous state has no button with the same id.
						var prev = previousButtonsState.First(b => b.Id == current.Id);
						if ((downEvent && current.IsDown && prev.IsUp) || (!downEvent && current.IsUp && prev.IsDown))
						{
							tcs.TrySetResult(current);
							break;
						}
					}
				}
			}

			// The handler unsubscribes once the task completes, whether by result or by
			// cancellation.
			tcs.Task.ContinueWith(p =>
			{
				OnStateChanged -= OnButtonStateChanged;
			});

			OnStateChanged += OnButtonStateChanged;
			return tcs.Task;
		}

		protected override ButtonInfo[] Deserialize(byte[] bytes)
		{
			var newStateMask = bytes[0];

			var newButtonsState = Buttons.Select(button =>
			{
				var clonedButton = ButtonInfo.Clone(button);
				// Button id 2 has mask 4, so a first byte of 5 (binary 101) marks buttons 0 and 2
				// down.
				clonedButton.IsDown = (newStateMask & button.IdMask) == button.IdMask;
				return clonedButton;
			}).ToArray();

			Log(newButtonsState);

			return newButtonsState;
		}

		public Task TurnOn(HapticFeedbackLevel hapticFeedback = HapticFeedbackLevel.Medium)
		{
			return ConfigureButtons(true, hapticFeedback);
		}

		public Task TurnOff()
		{
			return ConfigureButtons(false, HapticFeedbackLevel.None);
		}

		/// <summary>
		/// Sends two bytes: 1 or 0 for on/off, then the numeric value of the haptic feedback level.
		/// </summary>
		private Task ConfigureButtons(bool buttonsAreTurnedOn, HapticFeedbackLevel hapticFeedback)
		{
			var bytesToSend = new[]
			{
				Convert.ToByte(buttonsAreTurnedOn),
				Convert.ToByte(hapticFeedback)
			};

			return SensorCharacteristic.Write(bytesToSend);
		}

		private static void Log(ButtonInfo[] newButtonsState)
		{
			Logger.TraceFn(
				string.Join(", ",
					newButtonsState.Where(b => b.IsDown).Select(b => $"{b.Color}")
				)
			);
		}
	}
}
