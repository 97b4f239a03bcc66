/*
 * Records the calling method with its file and line, together with the start time, when the timer
 * is created. ToString reports the elapsed time since then along with the comments and that
 * caller.
 */
using System;
using System.Reflection;
using System.Diagnostics;

namespace AlbeTix
{
	public class BxPerformanceTimer
	{
		public DateTime	Started ;
		public string	Proc;
		public string	Comments;

		public BxPerformanceTimer()
			:this(null)
		{
		}

		public BxPerformanceTimer(string comments)
		{
			StackFrame        frame = new StackTrace(true).GetFrame(1);
			MethodBase        method = frame.GetMethod();


			string className = method.DeclaringType.Name;
			string methName = method.Name;
			string fname = frame.GetFileName() + "(" + frame.GetFileLineNumber() + ")";
			Proc = className + "." + methName + " in " + fname;
			Comments = comments;
			Started = DateTime.Now;
		}

		public override string ToString() {
			return Comments + ":Elapsed=" + (DateTime.Now - Started) + ":Started=" + Started + ":Proc=" + Proc;
		}

	}
}
