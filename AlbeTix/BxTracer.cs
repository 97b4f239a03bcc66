/*
 * Abstract base for tracers whose GetExecutingMethodName reports the first method on the call
 * stack that lies outside any type whose name contains "Tracer".
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace AlbeTix
{
    public abstract class BxTracer : IDisposable
    {
         public BxTracer(String category, String activityId)
        {
        }

        public BxTracer(String category)
        {
        }
   		protected String GetExecutingMethodName()
		{
            String result = "Unknown";
			StackTrace st = new StackTrace(false);
		    // Frame 0 is this method itself, so tracer frames are skipped; "Unknown" remains if
		    // every frame belongs to a tracer type.
		    for(int i = 0; i < st.FrameCount; i++)
            {
              MethodBase mb = st.GetFrame(i).GetMethod();
              if (mb.DeclaringType.Name.IndexOf("Tracer") < 0)
              {
                  result = mb.DeclaringType.FullName + "." + mb.Name;
                  break;
              }
            }
			return result;
		}

        public void Dispose()
        {

        }
    }
}
