/*
 * Relays notifications about SFC tasks from the code that raises them to the code that subscribes:
 * rename, compile, debug, release, save, open, close, messages and loading dialogs. Each of the
 * twenty events has a matching virtual On method. That method checks for subscribers and then
 * invokes them, passing this watch as sender and the caller's argument object unchanged. The class
 * keeps no state besides the subscriber lists. Calls can therefore come in any order, and nothing
 * is queued or remembered between them.
 */
namespace IxveLio
{
	/// <summary>
	/// Raisers and subscribers must share one instance, because an On call reaches only the
	/// handlers attached to that same object.
	/// </summary>
	public class SFCEventWatch
	{
		/// <summary>
		/// These are field-like events, so only this class can invoke them directly. Outside code
		/// and subclasses raise them through the public On methods.
		/// </summary>
		public event RenameSFCEventHander RenameSFCEvent;
		public event RenameSubchartEventHander RenameSubchartEvent;
		public event CompileEventHander CompileEvent;
		public event StartDebugEventHander StartDebugEvent;
		public event StopDebugEventHander StopDebugEvent;
		public event DebugNextEventHander DebugNextEvent;
		public event DebugContinueEventHander DebugContinueEvent;
		public event StartReleaseEventHander StartReleaseEvent;
		public event StopReleaseEventHander StopReleaseEvent;
		public event TaskInfoUpdatedEventHander TaskInfoUpdatedEvent;
		public event SaveEventHander SFCTaskSaveEvent;
		public event ShowMessageHander ShowMessageEvent;
		public event CompileFinishedEventHander CompileFinishedEvent;
		public event NewTaskEventHander NewTaskEvent;
		public event OpenSFCTaskEventHander OpenSFCTaskEvent;
		public event ShowLoadingDialogHander ShowLoadingDialogEvent;
		public event RenameFromSFCEventHander RenameFromSFCEvent;
		public event CheckSFCTaskModifiedHander CheckSFCTaskModifiedEvent;
		public event CheckSFCTaskModifiedFinishedHander CheckSFCTaskModifiedFinishedEvent;
		public event SFCTaskClosedHander SFCTaskClosedEvent;

		/// <summary>
		/// The null check makes raising with no subscribers do nothing. Otherwise, handlers run
		/// synchronously on the caller's thread in the order they were added. An exception from one
		/// handler stops the rest and propagates out of this call. Every On method below follows
		/// this pattern. A subclass override can filter a notification or replace it by choosing
		/// whether to call the base method.
		/// </summary>
		public virtual void OnRenameSFC(RenameSFCEventArgs e)
		{
			if (RenameSFCEvent != null)
			{
				RenameSFCEvent(this, e);
			}
		}

		public virtual void OnRenameSubchart(RenameSubchartEventArgs e)
		{
			if (RenameSubchartEvent != null)
			{
				RenameSubchartEvent(this, e);
			}
		}

		public virtual void OnCompile(CompileEventArgs e)
		{
			if (CompileEvent != null)
			{
				CompileEvent(this, e);
			}
		}

		public virtual void OnStartDebug(StartDebugEventArgs e)
		{
			if (StartDebugEvent != null)
			{
				StartDebugEvent(this, e);
			}
		}

		public virtual void OnStopDebug(StopDebugEventArgs e)
		{
			if (StopDebugEvent != null)
			{
				StopDebugEvent(this, e);
			}
		}

		public virtual void OnDebugNext(DebugNextEventArgs e)
		{
			if (DebugNextEvent != null)
			{
				DebugNextEvent(this, e);
			}
		}

		public virtual void OnDebugContinue(DebugContinueEventArgs e)
		{
			if (DebugContinueEvent != null)
			{
				DebugContinueEvent(this, e);
			}
		}

		public virtual void OnStartRelease(StartReleaseEventArgs e)
		{
			if (StartReleaseEvent != null)
			{
				StartReleaseEvent(this, e);
			}
		}

		public virtual void OnStopRelease(StopReleaseEventArgs e)
		{
			if (StopReleaseEvent != null)
			{
				StopReleaseEvent(this, e);
			}
		}

		public virtual void OnTaskInfoUpdated(TaskInfoUpdatedEventArgs e)
		{
			if (TaskInfoUpdatedEvent != null)
			{
				TaskInfoUpdatedEvent(this, e);
			}
		}

		public virtual void OnSFCTaskSave(SaveEventArgs e)
		{
			if (SFCTaskSaveEvent != null)
			{
				SFCTaskSaveEvent(this, e);
			}
		}

		public virtual void OnShowMessage(ShowMessageArgs e)
		{
			if (ShowMessageEvent != null)
			{
				ShowMessageEvent(this, e);
			}
		}

		public virtual void OnCompileFinished(CompileFinishedEventArgs e)
		{
			if (CompileFinishedEvent != null)
			{
				CompileFinishedEvent(this, e);
			}
		}

		public virtual void OnNewTask(NewTaskEventArgs e)
		{
			if (NewTaskEvent != null)
			{
				NewTaskEvent(this, e);
			}
		}

		public virtual void OnOpenSFCTask(OpenSFCTaskEventArgs e)
		{
			if (OpenSFCTaskEvent != null)
			{
				OpenSFCTaskEvent(this, e);
			}
		}

		public virtual void OnShowLoadingDialog(ShowLoadingDialogArgs e)
		{
			if (ShowLoadingDialogEvent != null)
			{
				ShowLoadingDialogEvent(this, e);
			}
		}

		public virtual void OnRenameFromSFC(RenameFromSFCEventArgs e)
		{
			if (RenameFromSFCEvent != null)
			{
				RenameFromSFCEvent(this, e);
			}
		}

		/// <summary>
		/// Every handler receives the same argument object. Any result a handler stores in it is
		/// visible to later handlers, and to the caller once this returns.
		/// </summary>
		public virtual void OnCheckSFCTaskModified(CheckSFCTaskModifiedArgs e)
		{
			if (CheckSFCTaskModifiedEvent != null)
			{
				CheckSFCTaskModifiedEvent(this, e);
			}
		}

		/// <summary>
		/// Nothing here ties this event to CheckSFCTaskModifiedEvent. The raiser decides whether
		/// the finished notification follows the check, and when.
		/// </summary>
		public virtual void OnCheckSFCTaskModifiedFinished(CheckSFCTaskModifiedFinishedArgs e)
		{
			if (CheckSFCTaskModifiedFinishedEvent != null)
			{
				CheckSFCTaskModifiedFinishedEvent(this, e);
			}
		}

		public virtual void OnSFCTaskClosed(SFCTaskClosedArgs e)
		{
			if (SFCTaskClosedEvent != null)
			{
				SFCTaskClosedEvent(this, e);
			}
		}
	}
}
