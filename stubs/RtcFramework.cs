// Stand-in for the RT-component framework runtime: its servant and listener base
// destructors, the execution context's state machine and coil::Properties' key lookup.
internal unsafe partial class Module1
{
	// The framework's servant and listener base destructors: their bodies are empty.

	/// <summary>RTC::_impl_PortService::~_impl_PortService.</summary>
	internal static void Destroy(RTC._impl_PortService* self)
	{
	}

	/// <summary>POA_RTC::PortService::~PortService.</summary>
	internal static void Destroy(POA_RTC.PortService* self)
	{
	}

	/// <summary>RTC::CorbaPort::~CorbaPort.</summary>
	internal static void Destroy(RTC.CorbaPort* self)
	{
	}

	/// <summary>POA_OpenRTM::DataFlowComponent::~DataFlowComponent.</summary>
	internal static void Destroy(POA_OpenRTM.DataFlowComponent* self)
	{
	}

	/// <summary>POA_RTC::DataFlowComponent::~DataFlowComponent.</summary>
	internal static void Destroy(POA_RTC.DataFlowComponent* self)
	{
	}

	/// <summary>POA_RTC::DataFlowComponentAction::~DataFlowComponentAction.</summary>
	internal static void Destroy(POA_RTC.DataFlowComponentAction* self)
	{
	}

	/// <summary>POA_RTC::RTObject::~RTObject.</summary>
	internal static void Destroy(POA_RTC.RTObject* self)
	{
	}

	/// <summary>POA_SDOPackage::SDO::~SDO.</summary>
	internal static void Destroy(POA_SDOPackage.SDO* self)
	{
	}

	/// <summary>POA_SDOPackage::SDOSystemElement::~SDOSystemElement.</summary>
	internal static void Destroy(POA_SDOPackage.SDOSystemElement* self)
	{
	}

	/// <summary>POA_RTC::LightweightRTObject::~LightweightRTObject.</summary>
	internal static void Destroy(POA_RTC.LightweightRTObject* self)
	{
	}

	/// <summary>POA_RTC::ComponentAction::~ComponentAction.</summary>
	internal static void Destroy(POA_RTC.ComponentAction* self)
	{
	}

	/// <summary>OpenRTM::_impl_DataFlowComponent::~_impl_DataFlowComponent.</summary>
	internal static void Destroy(OpenRTM._impl_DataFlowComponent* self)
	{
	}

	/// <summary>RTC::_impl_DataFlowComponent::~_impl_DataFlowComponent.</summary>
	internal static void Destroy(RTC._impl_DataFlowComponent* self)
	{
	}

	/// <summary>RTC::_impl_DataFlowComponentAction::~_impl_DataFlowComponentAction.</summary>
	internal static void Destroy(RTC._impl_DataFlowComponentAction* self)
	{
	}

	/// <summary>RTC::_impl_RTObject::~_impl_RTObject.</summary>
	internal static void Destroy(RTC._impl_RTObject* self)
	{
	}

	/// <summary>SDOPackage::_impl_SDO::~_impl_SDO.</summary>
	internal static void Destroy(SDOPackage._impl_SDO* self)
	{
	}

	/// <summary>SDOPackage::_impl_SDOSystemElement::~_impl_SDOSystemElement.</summary>
	internal static void Destroy(SDOPackage._impl_SDOSystemElement* self)
	{
	}

	/// <summary>RTC::_impl_LightweightRTObject::~_impl_LightweightRTObject.</summary>
	internal static void Destroy(RTC._impl_LightweightRTObject* self)
	{
	}

	/// <summary>RTC::_impl_ComponentAction::~_impl_ComponentAction.</summary>
	internal static void Destroy(RTC._impl_ComponentAction* self)
	{
	}

	/// <summary>RTC::ConfigurationSetListener::~ConfigurationSetListener.</summary>
	internal static void Destroy(RTC.ConfigurationSetListener* self)
	{
	}

	/// <summary>SDOPackage::_impl_SDOService::~_impl_SDOService.</summary>
	internal static void Destroy(SDOPackage._impl_SDOService* self)
	{
	}

	/// <summary>POA_SDOPackage::SDOService::~SDOService.</summary>
	internal static void Destroy(POA_SDOPackage.SDOService* self)
	{
	}

	/// <summary>
	/// StateMachine::worker, the stand-in: the pending state (+20) becomes the current one (+16).
	/// The listener that StateMachineSetListener stores at +8 is not called: its callbacks are not here.
	/// </summary>
	internal static void StateMachineWorker(RTC_Utils.rt* sm)
	{
		*(int*)((byte*)sm + 16) = *(int*)((byte*)sm + 20);
	}

	/// <summary>StateMachine::getState: the current state (+16).</summary>
	internal static RTC.LifeCycleState StateMachineGetState(RTC_Utils.rt* sm)
	{
		return (RTC.LifeCycleState)(*(int*)((byte*)sm + 16));
	}

	/// <summary>
	/// coil::Properties::hasKey: the direct child whose name is key, or null. A stand-in node keeps
	/// its name (char*) at +0 and its children as a range of node pointers from +4 to +8.
	/// </summary>
	internal static coil.Properties* PropertiesHasKey(int properties, sbyte* key)
	{
		for (int* leaf = (int*)*(int*)(properties + 4); leaf < (int*)*(int*)(properties + 8); leaf++)
		{
			sbyte* name = (sbyte*)*(int*)*leaf;
			int i = 0;
			while (name[i] == key[i] && key[i] != 0)
			{
				i++;
			}
			if (name[i] == key[i])
			{
				return (coil.Properties*)*leaf;
			}
		}
		return null;
	}
}
