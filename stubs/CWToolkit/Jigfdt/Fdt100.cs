// Stand-in for the FDT 1.x COM type library (Jigfdt.Fdt100): the interfaces between the frame
// application, a DTM and the communication channel, reduced to the calls this project makes.
using System;
using CWBaseDefinitions;
using CWGenericBase;

namespace Jigfdt.Fdt100
{
	/// <summary>The DTM as the frame sees it.</summary>
	public interface IDtm
	{
		bool Environment(string systemTag, IFdtContainer container);
		bool InitNew(string deviceType);
		bool SetCommunication(IFdtCommunication communication);
		string GetFunctions(string operationState);
		bool InvokeFunctionRequest(string invokeId, string functionCall);
		bool PrepareToReleaseCommunication();
		bool ReleaseCommunication();
		bool ReleaseDtm();
	}

	public interface IDtmInformation
	{
		string GetInformation(string request);
	}

	public interface IDtmInformation2
	{
		string GetDeviceIdentificationInformation(string request, string protocolId);
	}

	public interface IDtmDocumentation
	{
		string GetDocumentation(string functionCall);
	}

	public interface IDtmParameter
	{
		string GetParameters(string parameterPath);
		bool SetParameters(string parameterPath, string xml);
	}

	/// <summary>Saving and loading the DTM's data in the frame's project.</summary>
	public interface IPersistXML
	{
		string SaveToXML();
		bool LoadFromXML(string xml);
	}

	/// <summary>A GUI of a DTM function, as the frame shows it.</summary>
	public interface IDtmActiveXControl
	{
		bool Init(IDtm dtm, int functionId, string instanceId);
		bool PrepareToRelease();
	}

	/// <summary>The frame, as the DTM calls it.</summary>
	public interface IFdtContainer
	{
		void OnErrorMessage(string systemTag, string message);
		void OnInvokedFunctionFinished(string invokeId, bool success);
		MSGBOXBTN UserDialog(string message, MSGBOXTYPE type, MSGBOXBTNGROUP buttons, MSGBOXBTN defaultButton);
	}

	/// <summary>The communication channel the frame hands to the DTM (e.g. an IO-Link master port).</summary>
	public interface IFdtCommunication
	{
		/// <summary>Opens the connection to the device; false when no device answers.</summary>
		bool ConnectRequest();

		void DisconnectRequest();

		/// <summary>Carries out the transaction and fills in its response.</summary>
		void TransactionRequest(BaseTransactionInfo transaction);
	}
}
