namespace SSNLookup.My
{
	[System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase
	{
		[System.Diagnostics.DebuggerNonUserCode()]
		public MyApplication()
		{
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal class MyComputer : Microsoft.VisualBasic.Devices.Computer
	{
		[System.Diagnostics.DebuggerHidden()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public MyComputer()
		{
		}
	}
	
	[Microsoft.VisualBasic.HideModuleName()]
	[System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
	internal static class MyProject
	{
		private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
		private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();
		private static readonly ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User>();
		private static ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();
		private static readonly ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyWebServices>();
		
		[System.ComponentModel.Design.HelpKeyword("My.Computer")]
		internal static MyComputer Computer
		{
			[System.Diagnostics.DebuggerHidden()]
			get
			{
				return m_ComputerObjectProvider.GetInstance;
			}
		}
		
		[System.ComponentModel.Design.HelpKeyword("My.Application")]
		internal static MyApplication Application
		{
			[System.Diagnostics.DebuggerHidden()]
			get
			{
				return m_AppObjectProvider.GetInstance;
			}
		}
		
		[System.ComponentModel.Design.HelpKeyword("My.User")]
		internal static Microsoft.VisualBasic.ApplicationServices.User User
		{
			[System.Diagnostics.DebuggerHidden()]
			get
			{
				return m_UserObjectProvider.GetInstance;
			}
		}
		
		[System.ComponentModel.Design.HelpKeyword("My.Forms")]
		internal static MyForms Forms
		{
			[System.Diagnostics.DebuggerHidden()]
			get
			{
				return m_MyFormsObjectProvider.GetInstance;
			}
		}
		
		[System.ComponentModel.Design.HelpKeyword("My.WebServices")]
		internal static MyWebServices WebServices
		{
			[System.Diagnostics.DebuggerHidden()]
			get
			{
				return m_MyWebServicesObjectProvider.GetInstance;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.VisualBasic.MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
		internal sealed class MyForms
		{
			public Form1 m_Form1;
			[System.ThreadStatic()]
			private static System.Collections.Hashtable m_FormBeingCreated;
			
			public Form1 Form1
			{
				[System.Diagnostics.DebuggerNonUserCode()]
				get
				{
					m_Form1 = Create__Instance__<Form1>(m_Form1);
					return m_Form1;
				}
				[System.Diagnostics.DebuggerNonUserCode()]
				set
				{
					if ((object)value == (object)m_Form1)
					{
						return;
					}
					if (value != null)
					{
						throw new System.ArgumentException("Property can only be set to Nothing");
					}
					Dispose__Instance__<Form1>(ref m_Form1);
				}
			}
			
			[System.Diagnostics.DebuggerHidden()]
			private static T Create__Instance__<T>(T Instance) where T : System.Windows.Forms.Form, new()
			{
				if (Instance == null || Instance.IsDisposed)
				{
					if (m_FormBeingCreated != null)
					{
						if (m_FormBeingCreated.ContainsKey(typeof(T)))
						{
							throw new System.InvalidOperationException(Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_RecursiveFormCreate", new string[0]));
						}
					}
					else
					{
						m_FormBeingCreated = new System.Collections.Hashtable();
					}
					m_FormBeingCreated.Add(typeof(T), null);
					try
					{
						return System.Activator.CreateInstance<T>();
					}
					catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException != null)
					{
						Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
						string message = Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_SeeInnerException", new string[] { ex.InnerException.Message });
						throw new System.InvalidOperationException(message, ex.InnerException);
					}
					finally
					{
						m_FormBeingCreated.Remove(typeof(T));
					}
				}
				return Instance;
			}
			
			[System.Diagnostics.DebuggerHidden()]
			private void Dispose__Instance__<T>(ref T instance) where T : System.Windows.Forms.Form
			{
				instance.Dispose();
				instance = default(T);
			}
			
			[System.Diagnostics.DebuggerHidden()]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public MyForms()
			{
			}
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override bool Equals(object o)
			{
				return base.Equals(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
			}
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			internal new System.Type GetType()
			{
				return typeof(MyForms);
			}
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override string ToString()
			{
				return base.ToString();
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.VisualBasic.MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
		internal sealed class MyWebServices
		{
			[System.Diagnostics.DebuggerHidden()]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override bool Equals(object o)
			{
				return base.Equals(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
			}
			
			[System.Diagnostics.DebuggerHidden()]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			[System.Diagnostics.DebuggerHidden()]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			internal new System.Type GetType()
			{
				return typeof(MyWebServices);
			}
			
			[System.Diagnostics.DebuggerHidden()]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override string ToString()
			{
				return base.ToString();
			}
			
			[System.Diagnostics.DebuggerHidden()]
			private static T Create__Instance__<T>(T instance) where T : new()
			{
				if (instance == null)
				{
					return System.Activator.CreateInstance<T>();
				}
				return instance;
			}
			
			[System.Diagnostics.DebuggerHidden()]
			private void Dispose__Instance__<T>(ref T instance)
			{
				instance = default(T);
			}
			
			[System.Diagnostics.DebuggerHidden()]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public MyWebServices()
			{
			}
		}
		
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		internal sealed class ThreadSafeObjectProvider<T> where T : new()
		{
			[System.ThreadStatic()]
			private static T m_ThreadStaticValue;
			
			internal T GetInstance
			{
				[System.Diagnostics.DebuggerHidden()]
				get
				{
					if (m_ThreadStaticValue == null)
					{
						m_ThreadStaticValue = System.Activator.CreateInstance<T>();
					}
					return m_ThreadStaticValue;
				}
			}
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Diagnostics.DebuggerHidden()]
			public ThreadSafeObjectProvider()
			{
			}
		}
	}
}
