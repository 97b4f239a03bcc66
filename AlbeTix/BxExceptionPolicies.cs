/*
 * Exception policies named after BxApplication's event handlers. Every subclass except the tree
 * view pane policy first calls App.CleanupOnException and then the base HandleException. The base
 * wraps the exception in BxAddOnException and reports it through the message box handler under the
 * policy's name, unless it is an OnlyLogException. The base always returns true. Only the app
 * event policy lets SBONotRunningException escape instead of reporting it.
 */
using System;
using SAPbouiCOM;
using BelvoTor;
using TxLocalization;

namespace AlbeTix {
	/// <summary>
	/// Carries the application together with the caught exception, which becomes InnerException, so
	/// the handler receives both.
	/// </summary>
	public class BxAddOnException : System.Exception {
		public BxApplication App;

		public BxAddOnException(BxApplication app, System.Exception e)
			: base("AddOn Exception Wrapped", e) {
			this.App = app;
		}
	}

	public abstract class BxExceptionPolicy {
		private BxApplication myApp;

		public abstract String PolicyName { get; }

		public BxApplication App {
			get { return this.myApp; }
		}

		/// <summary>
		/// Each policy instance creates its own message box handler.
		/// </summary>
		private BxSBOMessageBoxExceptionHandler myExceptionHandler = new BxSBOMessageBoxExceptionHandler();

		public BxExceptionPolicy(BxApplication app) {
			this.myApp = app;
		}

		/// <summary>
		/// An OnlyLogException is not shown to the user here; every exception, shown or not, gives
		/// a true result.
		/// </summary>
		public virtual bool HandleException(System.Exception e) {
			if (!(e is OnlyLogException)) {
				this.myExceptionHandler.HandleException(new BxAddOnException(this.App, e), this.PolicyName);
			}

			return true;
		}
	}

	public class BxExceptionPolicyMenuEventHandler : BxExceptionPolicy {
        public BxExceptionPolicyMenuEventHandler(BxApplication app) : base(app) {}

		public override String PolicyName {
			get { return "BxApplication.MenuEventHandler"; }
		}

		/// <summary>
		/// Cleanup runs before the report, so an exception thrown by CleanupOnException escapes and
		/// the report is never made; the same holds for the other overrides written this way.
		/// </summary>
		public override bool HandleException(System.Exception e) {
			this.App.CleanupOnException();
			return base.HandleException(e);
		}
    }

	public class BxExceptionPolicyItemEventHandler : BxExceptionPolicy {
        public BxExceptionPolicyItemEventHandler(BxApplication app) : base(app) {}

		public override String PolicyName {
			get { return "BxApplication.ItemEventHandler"; }
		}

		public override bool HandleException(System.Exception e) {
			this.App.CleanupOnException();
			return base.HandleException(e);
		}
    }
	
	public class BxExceptionPolicyFormEventHandler : BxExceptionPolicy {
        public BxExceptionPolicyFormEventHandler(BxApplication app) : base(app) {}

		public override String PolicyName {
			get { return "BxApplication.FormEventHandler"; }
		}

		public override bool HandleException(System.Exception e) {
			this.App.CleanupOnException();
			return base.HandleException(e);
		}
    }

	public class BxExceptionPolicyConstructMenusHandler : BxExceptionPolicy {
        public BxExceptionPolicyConstructMenusHandler(BxApplication app) : base(app) {}

		public override String PolicyName {
			get { return "BxApplication.ConstuctMenusHandler"; }
		}

		public override bool HandleException(System.Exception e) {
			this.App.CleanupOnException();
			return base.HandleException(e);
		}
    }

	public class BxExceptionPolicyAppEventHandler : BxExceptionPolicy {
        public BxExceptionPolicyAppEventHandler(BxApplication app) : base(app) {}

		public override String PolicyName {
			get { return "BxApplication.AppEventHandler"; }
		}

		public override bool HandleException(System.Exception e) {
			// SBONotRunningException is rethrown to the caller without cleanup or report.
			if (e is SBONotRunningException) {
				throw e;
			} else {
				// Unlike the other policies, a failure during cleanup is caught and attached to
				// the original exception's Data under "Handler Exception", so the original is
				// still reported.
				System.Exception veryBadException = null;

				try {
					this.App.CleanupOnException();
				} catch(System.Exception e1) {
					veryBadException = e1;
				}

				if (veryBadException != null) {
					e.Data.Add("Handler Exception", veryBadException);
				}
				
				return base.HandleException(e);
			}
		}
    }

	public class BxExceptionPolicyProgressBarEventHandler : BxExceptionPolicy {
        public BxExceptionPolicyProgressBarEventHandler(BxApplication app) : base(app) {}

		public override String PolicyName {
			get { return "BxApplication.ProgressBarEventHandler"; }
		}

		public override bool HandleException(System.Exception e) {
			this.App.CleanupOnException();
			return base.HandleException(e);
		}
    }

	public class BxExceptionPolicyCustomException : BxExceptionPolicy {
        public BxExceptionPolicyCustomException(BxApplication app) : base(app) {}

		public override String PolicyName {
			get { return "BxApplication.CustomException"; }
		}

		public override bool HandleException(System.Exception e) {
			this.App.CleanupOnException();
			return base.HandleException(e);
		}
	}

	/// <summary>
	/// Without an override this policy skips CleanupOnException and only reports.
	/// </summary>
	public class BxExceptionPolicyTreeViewPaneEventHandler : BxExceptionPolicy {
        public BxExceptionPolicyTreeViewPaneEventHandler(BxApplication app) : base(app) {}

		public override String PolicyName {
			get { return "AlbeTix.TreeViewPaneEventHandler"; }
		}
	}
}
