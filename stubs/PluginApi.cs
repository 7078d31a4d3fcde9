// Stand-in for the configurator host's plug-in API; the host program is not rebuilt.
using System.Windows.Controls;

namespace Ixtelin.Synapse3.Common
{
	public interface CommonNavigationalPropertiesInterface
	{
	}

	public interface IMacro
	{
	}
}

namespace Ixtelin.Synapse3.Configurator.Plugins
{
	public interface ICustomizeView
	{
	}

	public abstract class PluginBase
	{
		public object GetSetPluginModel { get; set; }

		public abstract ICustomizeView GetCustomizeView();

		public abstract UserControl GetUiContent();

		public virtual void OnPluginStart()
		{
		}

		public virtual void OnPluginStop()
		{
		}

		public virtual void OnPluginStateChanged(bool isMaximized, TabControl objtab)
		{
		}
	}
}
