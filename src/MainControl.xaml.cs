/*
 * Hosts a WPF panel inside the plugin framework. RzAvaT2UI creates one MainControl when it is
 * constructed and builds its XAML content in OnPluginStart. Each GetUiContent call sets the host's
 * plugin model as the panel's DataContext, and OnPluginStop releases the panel.
 */
using Ixtelin.Synapse3.Common;
using Ixtelin.Synapse3.Configurator.Plugins;
using System.Windows.Controls;

namespace Ixtelin.AvaT2.UI
{
	public partial class MainControl : UserControl, CommonNavigationalPropertiesInterface, IMacro, ICustomizeView
	{
		public MainControl()
		{
		}

		/// <summary>
		/// Builds the panel for editing the given macro.
		/// </summary>
		public MainControl(string forMacro)
		{
			ForMacro = forMacro;
		}

		/// <summary>
		/// Set only by the one-argument constructor and null otherwise.
		/// </summary>
		public string ForMacro { get; }

		/// <summary>
		/// The model the host hands the panel; it is the panel's DataContext.
		/// </summary>
		public object PluginModelObject
		{
			get
			{
				return DataContext;
			}
			set
			{
				DataContext = value;
			}
		}

		/// <summary>
		/// The panel is its own customize view.
		/// </summary>
		public ICustomizeView GetCustomizeView
		{
			get
			{
				return this;
			}
		}

		public void InitializePlugin()
		{
			// Building the XAML content here, rather than in a constructor, delays it until the
			// host starts the plugin.
			InitializeComponent();
		}
	}
	public class RzAvaT2UI : PluginBase
	{
		private MainControl _Panel;

		public RzAvaT2UI()
		{
			_Panel = new MainControl();
		}

		public RzAvaT2UI(string forMacro)
		{
			_Panel = new MainControl(forMacro);
		}

		public override ICustomizeView GetCustomizeView()
		{
			if (_Panel != null)
			{
				return _Panel.GetCustomizeView;
			}
			return null;
		}

		public override UserControl GetUiContent()
		{
			// This runs on every call, so the panel always binds to the model the host currently
			// holds.
			_Panel.PluginModelObject = GetSetPluginModel;
			return _Panel;
		}

		public override void OnPluginStart()
		{
			base.OnPluginStart();
			_Panel.InitializePlugin();
		}

		public override void OnPluginStop()
		{
			// Once the panel is released, GetCustomizeView returns null.
			_Panel = null;
			base.OnPluginStop();
		}

		public System.Windows.Threading.Dispatcher GetDispatcher()
		{
			return _Panel.Dispatcher;
		}

		public override void OnPluginStateChanged(bool isMaximized, TabControl objtab)
		{
			base.OnPluginStateChanged(isMaximized, objtab);
		}
	}
}
