using System;
using System.Runtime.InteropServices;

namespace NMDB
{
	/// <summary>
	/// Summary description for SBNode.
	/// </summary>
	/// 
	/// ***********************************************************************
	/// C++ Name	: SBNode
	/// ***********************************************************************
	public abstract class SBNode : SharedObjectBuffer 
	{ 
		/// <summary>
		/// method: getObjectsByName
		/// >void SBNode::getObjectsByName( AttrVector& , const string& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByName(string szName);

		/// <summary>
		/// method: getObjectsByName
		/// >void SBNode::getObjectsByName( AttrVector& , const string& , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByName(string szName, AttrGetFilter gf);

		/// <summary>
		/// method: getObjectsByName
		/// >void SBNode::getObjectsByName( AttrVector& , const string& , const ::AttrGetFilter& , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByName(string szName, AttrGetFilter gf, int nSiteId);

		/// <summary>
		/// method: getObjectsByName
		/// >void SBNode::getObjectsByName( AttrVector& , const string& , const ::AttrGetFilter& , int , bool )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByName(string szName, AttrGetFilter gf, int nSiteId, [MarshalAs(UnmanagedType.U1)] bool bIgnoreCase);

		/// <summary>
		/// method: getObjectsByAddress
		/// >void SBNode::getObjectsByAddress( AttrVector& , const string& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByAddress(string szAddress);

		/// <summary>
		/// method: getObjectsByAddress
		/// >void SBNode::getObjectsByAddress( AttrVector& , const string& , const string& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByAddress(string szAddress, string szCommunity);

		/// <summary>
		/// method: getObjectsByAddress
		/// >void SBNode::getObjectsByAddress( AttrVector& , const string& , const string& , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByAddress(string szAddress, string szCommunity, AttrGetFilter gf);

		/// <summary>
		/// method: getObjectsByAddress
		/// >void SBNode::getObjectsByAddress( AttrVector& , const string& , const string& , const ::AttrGetFilter& , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByAddress(string szAddress, string szCommunity, AttrGetFilter gf, int nSiteId);

		/// <summary>
		/// method: getEditObject
		/// >AttrObject SBNode::getEditObject( AttrVector& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getEditObject(AttrVector vecEditId);

		/// <summary>
		/// method: getObjectByName
		/// >AttrObject SBNode::getObjectByName( const string& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByName(string szName);

		/// <summary>
		/// method: getObjectByName
		/// >AttrObject SBNode::getObjectByName( const string& , bool )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByName(string szName, [MarshalAs(UnmanagedType.U1)] bool bIgnoreCase);

		/// <summary>
		/// method: getObjectByName
		/// >AttrObject SBNode::getObjectByName( const string& , bool , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByName(string szName, [MarshalAs(UnmanagedType.U1)] bool bIgnoreCase, AttrGetFilter gf);

		/// <summary>
		/// method: getObjectByName
		/// >AttrObject SBNode::getObjectByName( const string& , bool , const ::AttrGetFilter& , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByName(string szName, [MarshalAs(UnmanagedType.U1)] bool bIgnoreCase, AttrGetFilter gf, int nSiteId);

		/// <summary>
		/// method: getClasses
		/// >void SBNode::getClasses( AttrVector& , const ::AttrCndFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getClasses(AttrCndFilter cf);

		/// <summary>
		/// method: getGroups
		/// >void SBNode::getGroups( AttrVector& , const ::AttrCndFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getGroups(AttrCndFilter cf);

		/// <summary>
		/// method: getNetworks
		/// >void SBNode::getNetworks( AttrVector& , const ::AttrCndFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getNetworks(AttrCndFilter cf);

		/// <summary>
		/// method: getVendors
		/// >void SBNode::getVendors( AttrVector& , const ::AttrCndFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getVendors(AttrCndFilter cf);

		/// <summary>
		/// method: getDefaultNode
		/// >AttrObject SBNode::getDefaultNode( int , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getDefaultNode(int nPollType, int nClass);

		/// <summary>
		/// method: getDefaultManagedObject
		/// >AttrObject SBNode::getDefaultManagedObject( int )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getDefaultManagedObject(int nManagedObjectType);

		/// <summary>
		/// method: getDefaultPoll
		/// >AttrObject SBNode::getDefaultPoll( int )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getDefaultPoll(int nPollType);

		/// <summary>
		/// method: getDefaultThreshold
		/// >AttrObject SBNode::getDefaultThreshold( int )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getDefaultThreshold(int nThresholdType);

		/// <summary>
		/// method: getObjectsByAlias
		/// >void SBNode::getObjectsByAlias( AttrVector& , const string& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByAlias(string szAlias);

		/// <summary>
		/// method: getObjectsByAlias
		/// >void SBNode::getObjectsByAlias( AttrVector& , const string& , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByAlias(string szAlias, AttrGetFilter gf);

		/// <summary>
		/// method: getObjectsByAlias
		/// >void SBNode::getObjectsByAlias( AttrVector& , const string& , const ::AttrGetFilter& , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByAlias(string szAlias, AttrGetFilter gf, int nSiteId);

		/// <summary>
		/// method: getObjectsByAlias
		/// >void SBNode::getObjectsByAlias( AttrVector& , const string& , const ::AttrGetFilter& , int , bool )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByAlias(string szAlias, AttrGetFilter gf, int nSiteId, [MarshalAs(UnmanagedType.U1)] bool bIgnoreCase);

		/// <summary>
		/// method: clearStates
		/// >void SBNode::clearStates()
		///  __unmanaged
		/// </summary>
		public abstract void clearStates();

		/// <summary>
		/// method: clearStates
		/// >void SBNode::clearStates( const ::AttrCndFilter& )
		///  __unmanaged
		/// </summary>
		public abstract void clearStates(AttrCndFilter cnd);

		/// <summary>
		/// method: getChildGroups
		/// >void SBNode::getChildGroups( AttrVector& , int , const ::AttrCndFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getChildGroups(int nIdGroup, AttrCndFilter cndNode);

		/// <summary>
		/// method: getChildGroups
		/// >void SBNode::getChildGroups( AttrVector& , int , const ::AttrCndFilter& , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getChildGroups(int nIdGroup, AttrCndFilter cndNode, AttrGetFilter gf);

		/// <summary>
		/// method: getObjectsByProvisioningNode
		/// >void SBNode::getObjectsByProvisioningNode( AttrVector& , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByProvisioningNode(int nProvisioningNode);

		/// <summary>
		/// method: getObjectsByProvisioningNode
		/// >void SBNode::getObjectsByProvisioningNode( AttrVector& , int , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByProvisioningNode(int nProvisioningNode, AttrGetFilter gf);

		/// <summary>
		/// method: getObjectsByProvisioningNode
		/// >void SBNode::getObjectsByProvisioningNode( AttrVector& , int , const ::AttrGetFilter& , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getObjectsByProvisioningNode(int nProvisioningNode, AttrGetFilter gf, int nSiteId);

		/// <summary>
		/// method: getProtocolOrder
		/// >void SBNode::getProtocolOrder( AttrVector& , int , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getProtocolOrder(int nIdNode, int nMOT);

		/// <summary>
		/// method: getAutodetect
		/// >bool SBNode::getAutodetect( int , int )
		///  __unmanaged
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool getAutodetect(int nIdNode, int nMOT);

		/// <summary>
		/// method: getRemoveOption
		/// >int SBNode::getRemoveOption( int , int )
		///  __unmanaged
		/// </summary>
		public abstract int getRemoveOption(int nIdNode, int nMOT);

		/// <summary>
		/// method: getInterface
		/// >void SBNode::getInterface( ::AttrObject& , int , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getInterface(int nIdNode, int nParamInterface);

		/// <summary>
		/// method: getInterface
		/// >void SBNode::getInterface( ::AttrObject& , int , int , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getInterface(int nIdNode, int nParamInterface, AttrGetFilter gfMO);

		/// <summary>
		/// method: getAllMoIds
		/// >void SBNode::getAllMoIds( AttrVector& , int , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getAllMoIds(int nObjType, int nObjId);

		/// <summary>
		/// method: getMO
		/// >void SBNode::getMO( AttrObject& , int , int , AttrVector )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getMO(int nIdNode, int nMOT, AttrVector vecParams);

		/// <summary>
		/// method: getMO
		/// >void SBNode::getMO( AttrObject& , int , int , AttrVector , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getMO(int nIdNode, int nMOT, AttrVector vecParams, AttrGetFilter gfMO);

		/// <summary>
		/// method: getNodeHistory
		/// >void SBNode::getNodeHistory( AttrVector& , int , double , double , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getNodeHistory(int id, ValueType from, ValueType to, int source);

		/// <summary>
		/// method: getNodeMovement
		/// >void SBNode::getNodeMovement( AttrVector& , int , double , double , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getNodeMovement(int id, ValueType from, ValueType to, int source);

		/// <summary>
		/// method: getBVHistory
		/// >void SBNode::getBVHistory( AttrVector& , int , double , double , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getBVHistory(int id, ValueType from, ValueType to, int source);

		/// <summary>
		/// method: getBVMovement
		/// >void SBNode::getBVMovement( AttrVector& , int , double , double , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getBVMovement(int id, ValueType from, ValueType to, int source);

		/// <summary>
		/// method: getBVNodeIds
		/// >void SBNode::getBVNodeIds( AttrVector& , int , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getBVNodeIds(int nObjType, int nObjId);
	} // class SBNode

	/// <summary>
	/// Summary description for SBPoll.
	/// </summary>
	/// 
	/// ***********************************************************************
	/// C++ Name	: SBPoll
	/// ***********************************************************************
	public abstract class SBPoll : SharedObjectBuffer 
	{ 
		/// <summary>
		/// method: clearStates
		/// >void SBPoll::clearStates()
		///  __unmanaged
		/// </summary>
		public abstract void clearStates();

		/// <summary>
		/// method: clearStates
		/// >void SBPoll::clearStates( const ::AttrCndFilter& )
		///  __unmanaged
		/// </summary>
		public abstract void clearStates(AttrCndFilter cnd);

		/// <summary>
		/// method: getChildGroups
		/// >void SBPoll::getChildGroups( AttrVector& , int , const ::AttrCndFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getChildGroups(int nIdGroup, AttrCndFilter cndPoll);

		/// <summary>
		/// method: getChildGroups
		/// >void SBPoll::getChildGroups( AttrVector& , int , const ::AttrCndFilter& , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getChildGroups(int nIdGroup, AttrCndFilter cndPoll, AttrGetFilter gf);
	} // class SBPoll

	/// <summary>
	/// Summary description for SBSubtype.
	/// </summary>
	/// 
	/// ***********************************************************************
	/// C++ Name	: SBSubtype
	/// ***********************************************************************
	public abstract partial class SBSubtype : SharedObjectBuffer 
	{ 
		/// <summary>
		/// method: clearStates
		/// >void SBSubtype::clearStates()
		///  __unmanaged
		/// </summary>
		public abstract void clearStates();

		/// <summary>
		/// method: clearStates
		/// >void SBSubtype::clearStates( const ::AttrCndFilter& )
		///  __unmanaged
		/// </summary>
		public abstract void clearStates(AttrCndFilter cnd);

		/// <summary>
		/// method: clearVariables
		/// >void SBSubtype::clearVariables(  int )
		///  __unmanaged
		/// </summary>
		public abstract void clearVariables(int nMO);

		/// <summary>
		/// method: clearVariableValues
		/// >void SBSubtype::clearVariableValues(  int,  const string& )
		///  __unmanaged
		/// </summary>
		public abstract void clearVariableValues(int nMO, string szVar);

		/// <summary>
		/// method: getVariables
		/// >void SBSubtype::getVariables( AttrVector& , int , const string& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getVariables(int nMO, string szVar);

		/// <summary>
		/// method: setVariables
		/// >void SBSubtype::setVariables(  int,  const string& , AttrVector& )
		///  __unmanaged
		/// </summary>
		public abstract void setVariables(int nMO, string szVar, AttrVector vecVars);

		/// <summary>
		/// method: getObjectByUUID
		/// >void SBSubtype::getObjectByUUID( AttrObject& , const string& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByUUID(string szUUID);

		/// <summary>
		/// method: getObjectByUUID
		/// >void SBSubtype::getObjectByUUID( AttrObject& , const string& , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByUUID(string szUUID, AttrGetFilter gfMO);

		/// <summary>
		/// method: clearVariablesEx
		/// >void SBSubtype::clearVariablesEx()
		///  __unmanaged
		/// </summary>
		public abstract void clearVariablesEx();

		/// <summary>
		/// method: clearVariablesEx
		/// >void SBSubtype::clearVariablesEx( const ::AttrCndFilter& )
		///  __unmanaged
		/// </summary>
		public abstract void clearVariablesEx(AttrCndFilter cnd);

		/// <summary>
		/// method: getAvailSequencePropId
		/// >void SBSubtype::getAvailSequencePropId( AttrVector& , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getAvailSequencePropId(int nSequenceId);

		/// <summary>
		/// method: getAvailSequencePropId
		/// >void SBSubtype::getAvailSequencePropId( AttrVector& , int , const ::AttrCndFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector getAvailSequencePropId(int nSequenceId, AttrCndFilter cnd);

		/// <summary>
		/// method: getPolicyCount
		/// >int SBSubtype::getPolicyCount( AttrObject& )
		///  __unmanaged
		/// </summary>
		public abstract int getPolicyCount(AttrObject objPolicy);
	} // class SBSubtype

	/// <summary>
	/// Summary description for SBUser.
	/// </summary>
	/// 
	/// ***********************************************************************
	/// C++ Name	: SBUser
	/// ***********************************************************************
	public abstract class SBUser : SharedObjectBuffer 
	{ 
		/// <summary>
		/// method: getUserDataObject
		/// >void SBUser::getUserDataObject( ::AttrObject& , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getUserDataObject(int nUserDataId);

		/// <summary>
		/// method: getUserDataObject
		/// >void SBUser::getUserDataObject( ::AttrObject& , int , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getUserDataObject(int nUserDataId, AttrGetFilter gf);

		/// <summary>
		/// method: getObjectByLogin
		/// >void SBUser::getObjectByLogin( ::AttrObject& , const string& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByLogin(string szLogin);

		/// <summary>
		/// method: getObjectByLogin
		/// >void SBUser::getObjectByLogin( ::AttrObject& , const string& , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByLogin(string szLogin, AttrGetFilter gf);

		/// <summary>
		/// method: getObjectByName
		/// >AttrObject SBUser::getObjectByName( const string& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByName(string szName);

		/// <summary>
		/// method: getObjectByName
		/// >AttrObject SBUser::getObjectByName( const string& , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByName(string szName, AttrGetFilter gf);
	} // class SBUser

	/// <summary>
	/// Summary description for SBUserData.
	/// </summary>
	/// 
	/// ***********************************************************************
	/// C++ Name	: SBUserData
	/// ***********************************************************************
	public abstract class SBUserData : SharedObjectBuffer 
	{ 
		/// <summary>
		/// method: getUserObject
		/// >void SBUserData::getUserObject( ::AttrObject& , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getUserObject(int nUserId);

		/// <summary>
		/// method: getUserObject
		/// >void SBUserData::getUserObject( ::AttrObject& , int , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getUserObject(int nUserId, AttrGetFilter gf);

		/// <summary>
		/// method: getObjectByEmail
		/// >void SBUserData::getObjectByEmail( ::AttrObject& , const string& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByEmail(string szEmail);

		/// <summary>
		/// method: getObjectByEmail
		/// >void SBUserData::getObjectByEmail( ::AttrObject& , const string& , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByEmail(string szEmail, AttrGetFilter gf);

		/// <summary>
		/// method: getObjectByUserRef
		/// >void SBUserData::getObjectByUserRef( ::AttrObject& , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByUserRef(int nUserRef);

		/// <summary>
		/// method: getObjectByUserRef
		/// >void SBUserData::getObjectByUserRef( ::AttrObject& , int , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByUserRef(int nUserRef, AttrGetFilter gf);

		/// <summary>
		/// method: getObjectByUID
		/// >void SBUserData::getObjectByUID( ::AttrObject& , const string& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByUID(string szUID);

		/// <summary>
		/// method: getObjectByUID
		/// >void SBUserData::getObjectByUID( ::AttrObject& , const string& , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject getObjectByUID(string szUID, AttrGetFilter gf);
	} // class SBUserData

	/// <summary>
	/// Summary description for SBProfile.
	/// </summary>
	/// 
	/// ***********************************************************************
	/// C++ Name	: SBProfile
	/// ***********************************************************************
	public abstract class SBProfile : SharedObjectBuffer 
	{ 
		/// <summary>
		/// method: getFilterRefByUserId
		/// >int SBProfile::getFilterRefByUserId( int )
		///  __unmanaged
		/// </summary>
		public abstract int getFilterRefByUserId(int nUserId);
	} // class SBProfile

	/// <summary>
	/// Summary description for SBRouter.
	/// </summary>
	/// 
	/// ***********************************************************************
	/// C++ Name	: SBRouter
	/// ***********************************************************************
	public abstract class SBRouter : SharedObjectBuffer 
	{ 
		/// <summary>
		/// method: getDefLogicParent
		/// >int SBRouter::getDefLogicParent()
		///  __unmanaged
		/// </summary>
		public abstract int getDefLogicParent();
	} // class SBRouter
}
