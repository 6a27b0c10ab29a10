namespace PhysX.NET {

using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Collections.Generic;

public class NxWheelShape : NxShape{
	/// <summary>
	/// Wraps a native pointer that already exists, without creating a native object or installing
	/// callbacks. This path does not register in the lookup table.
	/// </summary>
	internal NxWheelShape(IntPtr ptr) : base(ptr){}

	//access


	/**
	Writes out the state of the shape into the descriptor
	*/

	private saveToDesc_0_delegate saveToDesc_0_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_saveToDesc"), SuppressUnmanagedCodeSecurity]
	private static extern void NxWheelShape_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
	/// <summary>
	/// Writes out the state of the shape into the descriptor
	/// </summary>
	public virtual void saveToDesc(NxWheelShapeDesc desc) {
		// Every public method has the same guard. When doSetFunctionPointers is true, this object
		// is a subclass whose native methods route back into managed code. Calling the base
		// implementation from an override would then pass call_explicit=true into native code and
		// reach the managed override again. Instead the guard throws, so overrides must not call
		// base.
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		// A null desc is sent as DoxyBindObject.NullRef, a null handle. What native code does with
		// it is decided there.
		NxWheelShape_saveToDesc_INVOKE(this.ClassPointer, this.doSetFunctionPointers, desc != null ? desc.ClassPointer : DoxyBindObject.NullRef);
	}

	/// <summary>
	/// The native side calls this when a subclass overrides saveToDesc. It wraps the raw pointer
	/// through GetClass, so an existing managed wrapper is reused if one is still alive.
	/// </summary>
	private void saveToDesc_virtual(IntPtr desc){
		this.saveToDesc(NxWheelShapeDesc.GetClass(desc));
	}


	/// <summary>
	/// Each delegate field keeps a callback alive once CreateFunctionPointers has assigned it. The
	/// field stays null for a plain NxWheelShape.
	/// </summary>
	private setRadius_1_delegate setRadius_1_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_setRadius"), SuppressUnmanagedCodeSecurity]
	private static extern void NxWheelShape_setRadius_INVOKE(HandleRef classPointer, bool call_explicit, float radius);
	/**
	Set the radius of the wheel.  This does not change the position of the shape relative to the actor's reference frame.
	
	<b>Unit:</b> Distance
	*/
	/// <summary>
	/// Set the radius of the wheel.  This does not change the position of the shape relative to the actor's reference frame.
	///
	/// <b>Unit:</b> Distance
	/// </summary>
	public virtual void setRadius(float radius) {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		NxWheelShape_setRadius_INVOKE(this.ClassPointer, this.doSetFunctionPointers, radius);
	}

	private void setRadius_virtual(float radius){
		this.setRadius(radius);
	}


	private setSuspensionTravel_2_delegate setSuspensionTravel_2_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_setSuspensionTravel"), SuppressUnmanagedCodeSecurity]
	private static extern void NxWheelShape_setSuspensionTravel_INVOKE(HandleRef classPointer, bool call_explicit, float travel);
	/**
	Set the maximum relative distance of the wheel shape from it's original position along the suspension direction.  This does not change the position of the shape relative to the actor's reference frame.
	
	<b>Unit:</b> Distance
	*/
	/// <summary>
	/// Set the maximum relative distance of the wheel shape from it's original position along the suspension direction.  This does not change the position of the shape relative to the actor's reference frame.
	///
	/// <b>Unit:</b> Distance
	/// </summary>
	public virtual void setSuspensionTravel(float travel) {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		NxWheelShape_setSuspensionTravel_INVOKE(this.ClassPointer, this.doSetFunctionPointers, travel);
	}

	private void setSuspensionTravel_virtual(float travel){
		this.setSuspensionTravel(travel);
	}


	private getRadius_3_delegate getRadius_3_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_getRadius"), SuppressUnmanagedCodeSecurity]
	private static extern float NxWheelShape_getRadius_INVOKE(HandleRef classPointer, bool call_explicit);
	/**
	Retrieves the wheel radius.
	
	<b>Unit:</b> Distance
	*/
	/// <summary>
	/// Retrieves the wheel radius.
	///
	/// <b>Unit:</b> Distance
	/// </summary>
	public virtual float getRadius() {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		return NxWheelShape_getRadius_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
	}

	private float getRadius_virtual(){
		return this.getRadius();
	}


	private getSuspensionTravel_4_delegate getSuspensionTravel_4_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_getSuspensionTravel"), SuppressUnmanagedCodeSecurity]
	private static extern float NxWheelShape_getSuspensionTravel_INVOKE(HandleRef classPointer, bool call_explicit);
	/**
	Retrieves the maximum relative distance of the wheel shape from it's original position along the suspension direction.
	
	<b>Unit:</b> Distance
	*/
	/// <summary>
	/// Retrieves the maximum relative distances of the wheel shape from it's original position along the suspension direction.
	///
	/// <b>Unit:</b> Distance
	/// </summary>
	public virtual float getSuspensionTravel() {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		return NxWheelShape_getSuspensionTravel_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
	}

	private float getSuspensionTravel_virtual(){
		return this.getSuspensionTravel();
	}


	private setSuspension_5_delegate setSuspension_5_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_setSuspension"), SuppressUnmanagedCodeSecurity]
	private static extern void NxWheelShape_setSuspension_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef spring);
	/// <summary>
	/// Set the spring properties of the wheel.
	/// </summary>
	public virtual void setSuspension(NxSpringDesc spring) {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		// A null spring is sent as a null handle. Whether native code accepts it is decided there.
		NxWheelShape_setSuspension_INVOKE(this.ClassPointer, this.doSetFunctionPointers, spring != null ? spring.ClassPointer : DoxyBindObject.NullRef);
	}

	private void setSuspension_virtual(IntPtr spring){
		this.setSuspension(NxSpringDesc.GetClass(spring));
	}


	private setLongitudalTireForceFunction_6_delegate setLongitudalTireForceFunction_6_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_setLongitudalTireForceFunction"), SuppressUnmanagedCodeSecurity]
	private static extern void NxWheelShape_setLongitudalTireForceFunction_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef tireFunc);
	/**
	Define the shape of the tire force function for forces parallel to the wheel axis.
	*/
	/// <summary>
	/// Define the shape of the tire force function for forces parallel to the wheel axis.
	/// </summary>
	public virtual void setLongitudalTireForceFunction(NxTireFunctionDesc tireFunc) {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		// A null tireFunc is sent as a null handle.
		NxWheelShape_setLongitudalTireForceFunction_INVOKE(this.ClassPointer, this.doSetFunctionPointers, tireFunc != null ? tireFunc.ClassPointer : DoxyBindObject.NullRef);
	}

	private void setLongitudalTireForceFunction_virtual(IntPtr tireFunc){
		this.setLongitudalTireForceFunction(NxTireFunctionDesc.GetClass(tireFunc));
	}


	private setLateralTireForceFunction_7_delegate setLateralTireForceFunction_7_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_setLateralTireForceFunction"), SuppressUnmanagedCodeSecurity]
	private static extern void NxWheelShape_setLateralTireForceFunction_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef tireFunc);
	/**
	Define the shape of the tire force function for forces perpendicular to the wheel axis.
	*/
	/// <summary>
	/// Define the shape of the tire force function for forces perpendicular to the wheel axis.
	/// </summary>
	public virtual void setLateralTireForceFunction(NxTireFunctionDesc tireFunc) {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		NxWheelShape_setLateralTireForceFunction_INVOKE(this.ClassPointer, this.doSetFunctionPointers, tireFunc != null ? tireFunc.ClassPointer : DoxyBindObject.NullRef);
	}

	private void setLateralTireForceFunction_virtual(IntPtr tireFunc){
		this.setLateralTireForceFunction(NxTireFunctionDesc.GetClass(tireFunc));
	}


	private setInverseWheelMass_8_delegate setInverseWheelMass_8_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_setInverseWheelMass"), SuppressUnmanagedCodeSecurity]
	private static extern void NxWheelShape_setInverseWheelMass_INVOKE(HandleRef classPointer, bool call_explicit, float invMass);
	/**
	Set the inverse mass of the wheel
	*/
	/// <summary>
	/// Set the inverse mass of the wheel
	/// </summary>
	public virtual void setInverseWheelMass(float invMass) {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		// The value passed is the inverse of the mass. For example, a 20 kg wheel is set with 1/20
		// = 0.05. Whether native code accepts 0 is decided there.
		NxWheelShape_setInverseWheelMass_INVOKE(this.ClassPointer, this.doSetFunctionPointers, invMass);
	}

	private void setInverseWheelMass_virtual(float invMass){
		this.setInverseWheelMass(invMass);
	}


	private setWheelFlags_9_delegate setWheelFlags_9_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_setWheelFlags"), SuppressUnmanagedCodeSecurity]
	private static extern void NxWheelShape_setWheelFlags_INVOKE(HandleRef classPointer, bool call_explicit, uint flags);
	/// <summary>
	/// Set the wheel flags.
	/// </summary>
	public virtual void setWheelFlags(uint flags) {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		NxWheelShape_setWheelFlags_INVOKE(this.ClassPointer, this.doSetFunctionPointers, flags);
	}

	private void setWheelFlags_virtual(uint flags){
		this.setWheelFlags(flags);
	}


	private getSuspension_10_delegate getSuspension_10_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_getSuspension"), SuppressUnmanagedCodeSecurity]
	private static extern IntPtr NxWheelShape_getSuspension_INVOKE(HandleRef classPointer, bool call_explicit);
	/// <summary>
	/// Retrieve the wheel's spring properties
	/// </summary>
	public virtual NxSpringDesc getSuspension() {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		// The returned wrapper refers to native memory owned by the wheel shape. It comes back
		// through GetClass, so an existing wrapper may be reused.
		return NxSpringDesc.GetClass(NxWheelShape_getSuspension_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
	}

	/// <summary>
	/// This callback dereferences the result of getSuspension() with no null check. An override
	/// that returns null makes the callback throw a NullReferenceException while native code is on
	/// the call stack. The same holds for the tire force function callbacks below.
	/// </summary>
	private IntPtr getSuspension_virtual(){
		return this.getSuspension().ClassPointer.Handle;
	}


	private getLongitudalTireForceFunction_11_delegate getLongitudalTireForceFunction_11_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_getLongitudalTireForceFunction"), SuppressUnmanagedCodeSecurity]
	private static extern IntPtr NxWheelShape_getLongitudalTireForceFunction_INVOKE(HandleRef classPointer, bool call_explicit);
	/**
	Retrieves the longitudal tire force function.
	*/
	/// <summary>
	/// Retrieves the longitudal tire force function.
	/// </summary>
	public virtual NxTireFunctionDesc getLongitudalTireForceFunction() {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		return NxTireFunctionDesc.GetClass(NxWheelShape_getLongitudalTireForceFunction_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
	}

	private IntPtr getLongitudalTireForceFunction_virtual(){
		return this.getLongitudalTireForceFunction().ClassPointer.Handle;
	}


	private getLateralTireForceFunction_12_delegate getLateralTireForceFunction_12_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_getLateralTireForceFunction"), SuppressUnmanagedCodeSecurity]
	private static extern IntPtr NxWheelShape_getLateralTireForceFunction_INVOKE(HandleRef classPointer, bool call_explicit);
	/**
	Retrieves the lateral tire force function.
	*/
	/// <summary>
	/// Retrieves the lateral tire force function.
	/// </summary>
	public virtual NxTireFunctionDesc getLateralTireForceFunction() {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		return NxTireFunctionDesc.GetClass(NxWheelShape_getLateralTireForceFunction_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
	}

	private IntPtr getLateralTireForceFunction_virtual(){
		return this.getLateralTireForceFunction().ClassPointer.Handle;
	}


	private getInverseWheelMass_13_delegate getInverseWheelMass_13_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_getInverseWheelMass"), SuppressUnmanagedCodeSecurity]
	private static extern float NxWheelShape_getInverseWheelMass_INVOKE(HandleRef classPointer, bool call_explicit);
	/**
	Retrieves the inverse wheel mass
	*/
	/// <summary>
	/// Retrieves the inverse wheel mass
	/// </summary>
	public virtual float getInverseWheelMass() {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		return NxWheelShape_getInverseWheelMass_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
	}

	private float getInverseWheelMass_virtual(){
		return this.getInverseWheelMass();
	}


	private getWheelFlags_14_delegate getWheelFlags_14_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_getWheelFlags"), SuppressUnmanagedCodeSecurity]
	private static extern uint NxWheelShape_getWheelFlags_INVOKE(HandleRef classPointer, bool call_explicit);
	/// <summary>
	/// Retrieves wheel flags.
	/// </summary>
	public virtual uint getWheelFlags() {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		return NxWheelShape_getWheelFlags_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
	}

	private uint getWheelFlags_virtual(){
		return this.getWheelFlags();
	}


	//control


	/**
	Sets the torque that a wheel connected to this shape should apply to its associated actor.  Does nothing if a wheel is not connected to this shape.  The numerical value set here will persist untill the next call to setMotorTorque().  
	@param torque : torque to apply about the wheel axel (in NewtonMeters).
	*/

	private setMotorTorque_15_delegate setMotorTorque_15_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_setMotorTorque"), SuppressUnmanagedCodeSecurity]
	private static extern void NxWheelShape_setMotorTorque_INVOKE(HandleRef classPointer, bool call_explicit, float torque);
	/// <summary>
	/// Sets the torque that a wheel connected to this shape should apply to its associated actor.  Does nothing if a wheel is not connected to this shape.  The numerical value set here will persist untill the next call to setMotorTorque().
	///
	/// \param torque - torque to apply about the wheel axel (in NewtonMeters).
	/// </summary>
	public virtual void setMotorTorque(float torque) {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		NxWheelShape_setMotorTorque_INVOKE(this.ClassPointer, this.doSetFunctionPointers, torque);
	}

	private void setMotorTorque_virtual(float torque){
		this.setMotorTorque(torque);
	}


	private setBrakeTorque_16_delegate setBrakeTorque_16_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_setBrakeTorque"), SuppressUnmanagedCodeSecurity]
	private static extern void NxWheelShape_setBrakeTorque_INVOKE(HandleRef classPointer, bool call_explicit, float torque);
	/**
	Sets the brake torque that a wheel connected to this shape should apply to its associated actor.  Does nothing if a wheel is not connected to this shape.  The numerical value set here will persist untill the next call to setBrakeTorque() or setAxleSpeed().

	@param torque : brake torque to apply about the wheel axel (in NewtonMeters).
	*/
	/// <summary>
	/// Sets the brake torque that a wheel connected to this shape should apply to its associated actor.  Does nothing if a wheel is not connected to this shape.  The numerical value set here will persist untill the next call to setBrakeTorque() or setAxleSpeed().
	///
	/// \param torque - brake torque to apply about the wheel axel (in NewtonMeters).
	/// </summary>
	public virtual void setBrakeTorque(float torque) {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		// As the documentation here says, brake torque and axle speed share state. Calling
		// setAxleSpeed afterwards replaces the brake value.
		NxWheelShape_setBrakeTorque_INVOKE(this.ClassPointer, this.doSetFunctionPointers, torque);
	}

	private void setBrakeTorque_virtual(float torque){
		this.setBrakeTorque(torque);
	}


	private setSteerAngle_17_delegate setSteerAngle_17_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_setSteerAngle"), SuppressUnmanagedCodeSecurity]
	private static extern void NxWheelShape_setSteerAngle_INVOKE(HandleRef classPointer, bool call_explicit, float angle);
	/**
	Sets the steer angle that a wheel connected to this shape should apply to its associated actor.  Does nothing if a wheel is not connected to this shape.  The numerical value set here will override either the value set with setSteerAngle() or with setMotorTorque().
	@param angle : angle in degrees to rotate the wheel about the hub axis.  (Only the y-axis component of the hub axis is used.  More general configurations are left as an exercise for the reader :) )
	*/
	/// <summary>
	/// Sets the steer angle that a wheel connected to this shape should apply to its associated actor.  Does nothing if a wheel is not connected to this shape.  The numerical value set here will override either the value set with setSteerAngle() or with setMotorTorque().
	/// param angle : angle in degrees to rotate the wheel about the hub axis.  (Only the y-axis component of the hub axis is used.  More general configurations are left as an exercise for the reader :) )
	/// </summary>
	public virtual void setSteerAngle(float angle) {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		// The angle is in degrees. For example, 90 means a quarter turn about the hub's y axis.
		NxWheelShape_setSteerAngle_INVOKE(this.ClassPointer, this.doSetFunctionPointers, angle);
	}

	private void setSteerAngle_virtual(float angle){
		this.setSteerAngle(angle);
	}


	private getMotorTorque_18_delegate getMotorTorque_18_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_getMotorTorque"), SuppressUnmanagedCodeSecurity]
	private static extern float NxWheelShape_getMotorTorque_INVOKE(HandleRef classPointer, bool call_explicit);
	/**
	Retrieves the torque that a wheel connected to this shape should apply to its associated actor.  Equal to the value set with the last call to setMotorTorque().
	
	@return the current torque applied by the motor about the wheel axel (in NewtonMeters).
	*/
	/// <summary>
	/// Retrieves the torque that a wheel connected to this shape should apply to its associated actor.  Equal to the value set with the last call to setMotorTorque().
	///
	/// \return the current torque applied by the motor about the wheel axel (in NewtonMeters).
	/// </summary>
	public virtual float getMotorTorque() {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		return NxWheelShape_getMotorTorque_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
	}

	private float getMotorTorque_virtual(){
		return this.getMotorTorque();
	}


	private getBrakeTorque_19_delegate getBrakeTorque_19_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_getBrakeTorque"), SuppressUnmanagedCodeSecurity]
	private static extern float NxWheelShape_getBrakeTorque_INVOKE(HandleRef classPointer, bool call_explicit);
	/**
	Retrieves the brake torque that a wheel connected to this shape should apply to its associated actor.  Equal to the value set with the last call to setBrakeTorque().
	
	@return the current torque applied by the brake about the wheel axel (in NewtonMeters).
	*/
	/// <summary>
	/// Retrieves the brake torque that a wheel connected to this shape should apply to its associated actor.  Equal to the value set with the last call to setBrakeTorque().
	///
	/// \return the current torque applied by the brake about the wheel axel (in NewtonMeters).
	/// </summary>
	public virtual float getBrakeTorque() {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		return NxWheelShape_getBrakeTorque_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
	}

	private float getBrakeTorque_virtual(){
		return this.getBrakeTorque();
	}


	private getSteerAngle_20_delegate getSteerAngle_20_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_getSteerAngle"), SuppressUnmanagedCodeSecurity]
	private static extern float NxWheelShape_getSteerAngle_INVOKE(HandleRef classPointer, bool call_explicit);
	/// <summary>
	/// Retrieves the steer angle that a wheel connected to this shape should apply to its associated actor.  Equal to the value set with the last call to setSteerAngle()or setMotorTorque().
	///
	/// \return the current steer angle (in degrees).
	/// </summary>
	public virtual float getSteerAngle() {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		return NxWheelShape_getSteerAngle_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
	}

	private float getSteerAngle_virtual(){
		return this.getSteerAngle();
	}


	private setAxleSpeed_21_delegate setAxleSpeed_21_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_setAxleSpeed"), SuppressUnmanagedCodeSecurity]
	private static extern void NxWheelShape_setAxleSpeed_INVOKE(HandleRef classPointer, bool call_explicit, float speed);
	/**
	Sets the target axle speed for this wheel.  The wheel is instantaneously brought up to speed then locked at that speed.  To effectively apply a torque and allow the wheel to speed up or slow down into the steady state you should call both setAxleSpeed() and setBrakeTorque().  The numeric value set here will persist untill the next call to either setAxleSpeed() or setBrakeTorque().
	@param speed : new wheel axle speed in radians per second.
	*/
	/// <summary>
	/// Sets the target axle speed for this wheel.  The wheel is instantaneously brought up to speed then locked at that speed.  To effectively apply a torque and allow the wheel to speed up or slow down into the steady state you should call both setAxleSpeed() and setBrakeTorque().  The numeric value set here will persist untill the next call to either setAxleSpeed() or setBrakeTorque().
	/// param speed : new wheel axle speed in radians per second.
	/// </summary>
	public virtual void setAxleSpeed(float speed) {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		// The speed is in radians per second. For example, one revolution per second is about
		// 6.283.
		NxWheelShape_setAxleSpeed_INVOKE(this.ClassPointer, this.doSetFunctionPointers, speed);
	}

	private void setAxleSpeed_virtual(float speed){
		this.setAxleSpeed(speed);
	}


	private getAxleSpeed_22_delegate getAxleSpeed_22_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_getAxleSpeed"), SuppressUnmanagedCodeSecurity]
	private static extern float NxWheelShape_getAxleSpeed_INVOKE(HandleRef classPointer, bool call_explicit);
	/**
	Retrieves the axle speed of the wheel.
	@return the current angular velocity of the wheel in radians per second.
	*/
	/// <summary>
	/// Retrieves the axle speed of the wheel.
	/// \return the current angular velocity of the wheel in radians per second.
	/// </summary>
	public virtual float getAxleSpeed() {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		return NxWheelShape_getAxleSpeed_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
	}

	private float getAxleSpeed_virtual(){
		return this.getAxleSpeed();
	}


	private getContact_23_delegate getContact_23_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_getContact"), SuppressUnmanagedCodeSecurity]
	private static extern IntPtr NxWheelShape_getContact_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef dest);
	/**
	Retrieves the wheel/actor contact data.
	@param dest : The wheel's contact patch is copied here.
	@return the shape that the wheel is touching.
	*/
	/// <summary>
	/// Retrieves the wheel/actor contact data.
	/// \param dest : The wheel's contact patch is copied here.
	/// \return the shape that the wheel is touching.
	/// </summary>
	public virtual NxShape getContact(NxWheelContactData dest) {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		// dest is filled in by native code. The returned shape is wrapped with NxShape.GetClass,
		// so it is null when the native side returns a zero pointer.
		return NxShape.GetClass(NxWheelShape_getContact_INVOKE(this.ClassPointer, this.doSetFunctionPointers, dest != null ? dest.ClassPointer : DoxyBindObject.NullRef));
	}

	/// <summary>
	/// getContact may return null when the wheel touches nothing. A null result is passed to
	/// native code as a zero pointer.
	/// </summary>
	private IntPtr getContact_virtual(IntPtr dest){
		NxShape contact = this.getContact(NxWheelContactData.GetClass(dest));
		return contact != null ? contact.ClassPointer.Handle : IntPtr.Zero;
	}


	private setUserWheelContactModify_24_delegate setUserWheelContactModify_24_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_setUserWheelContactModify"), SuppressUnmanagedCodeSecurity]
	private static extern void NxWheelShape_setUserWheelContactModify_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef callback);
	/// <summary>
	/// Sets the callback used to modify wheel contacts.
	/// \param callback : User callback for modifying wheel contacts.  Set this to null to stop receiving callbacks.
	/// </summary>
	public virtual void setUserWheelContactModify(NxUserWheelContactModify callback) {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		// Passing null clears the callback, as the documentation above says.
		NxWheelShape_setUserWheelContactModify_INVOKE(this.ClassPointer, this.doSetFunctionPointers, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef);
	}

	private void setUserWheelContactModify_virtual(IntPtr callback){
		this.setUserWheelContactModify(NxUserWheelContactModify.GetClass(callback));
	}


	private getUserWheelContactModify_25_delegate getUserWheelContactModify_25_delegatefield;
	[DllImport("PhysX.dll", EntryPoint = "NxWheelShape_getUserWheelContactModify"), SuppressUnmanagedCodeSecurity]
	private static extern IntPtr NxWheelShape_getUserWheelContactModify_INVOKE(HandleRef classPointer, bool call_explicit);
	/// <summary>
	/// Retrieves the callback used to modify wheel contacts.
	/// \return User callback for wheel contacts.
	/// </summary>
	public virtual NxUserWheelContactModify getUserWheelContactModify() {
		if( this.doSetFunctionPointers ) {
			throw new System.NotSupportedException("Cannot call abstract base member");
		}
		return NxUserWheelContactModify.GetClass(NxWheelShape_getUserWheelContactModify_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
	}

	private IntPtr getUserWheelContactModify_virtual(){
		NxUserWheelContactModify callback = this.getUserWheelContactModify();
		return callback != null ? callback.ClassPointer.Handle : IntPtr.Zero;
	}

	[DllImport("PhysX.dll", EntryPoint = "new_NxWheelShape"), SuppressUnmanagedCodeSecurity]
	private static extern IntPtr new_NxWheelShape_INVOKE(bool do_override);

	/// <summary>
	/// Subclass constructor path: when the runtime type is a subclass, the native object is created
	/// with overriding enabled, then the managed callbacks are installed in it. SetPointer must run
	/// before set_pointers_INVOKE, because the callback table is attached to ClassPointer and that
	/// is only valid once SetPointer has stored the native handle.
	/// </summary>
	protected NxWheelShape() : base(IntPtr.Zero) {
		// The constructor reregisters this object for finalization, so native cleanup still
		// happens for an instance built this way.
		GC.ReRegisterForFinalize(this);
		// Only a subclass gets callbacks. A plain NxWheelShape passes false, so the native side
		// never calls back into managed code for it.
		if( this.GetType() != typeof( NxWheelShape ) ) {
			this.doSetFunctionPointers = true;
			SetPointer(new_NxWheelShape_INVOKE(doSetFunctionPointers));
			// The order of this list must match the order the native side expects. The base class
			// pointers come first, then the entries added in CreateFunctionPointers, in slot order
			// 0 to 25.
			IntPtr[] ptrs = CreateFunctionPointers().ToArray();
			DoxyBindObject.set_pointers_INVOKE(this.ClassPointer, ptrs, ptrs.Length );
		} else {
			SetPointer(new_NxWheelShape_INVOKE(doSetFunctionPointers));
		}
	}

	/// <summary>
	/// Every native pointer gets a registration in the lookup table, so GetClass can return this
	/// same managed object instead of creating a second wrapper. A WeakReference is used so the
	/// table does not keep the wrapper alive.
	/// </summary>
	protected override void SetPointer( IntPtr ptr ) {
		base.SetPointer(ptr);
		database[ptr] = new System.WeakReference(this);
	}
	/// <summary>
	/// The entry is removed before the base dispose. After that, GetClass for the same pointer
	/// creates a new wrapper rather than handing back the disposed one.
	/// </summary>
	public override void Dispose() {
		database.Remove(ClassPointer.Handle);
		base.Dispose();
	}
	/// <summary>
	/// This static table is shared by all instances and has no locking. Concurrent construction,
	/// Dispose or GetClass from several threads is not guarded here. Entries whose target was
	/// collected without Dispose stay in the table until that pointer is set again.
	/// </summary>
	private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr,WeakReference>();

	/// <summary>
	/// A zero pointer maps to null. A live registered wrapper is returned as the same instance,
	/// which keeps subclass overrides in effect. Otherwise a new plain NxWheelShape wrapper is
	/// created. That wrapper is not registered, and it has no callbacks, so subclass behaviour is
	/// lost for pointers whose wrapper was collected.
	/// </summary>
	public static new NxWheelShape GetClass( IntPtr ptr ) {
		if( ptr == IntPtr.Zero ) {
			return null;
		}
		WeakReference weak;
		if( database.TryGetValue( ptr, out weak ) ) {
			if( weak.IsAlive ) {
				// If the wrapper was collected between IsAlive and Target, Target can still be
				// null. The cast then yields null instead of a new wrapper.
				return (NxWheelShape) weak.Target;
			}
		}
		return new NxWheelShape(ptr);
	}

	/// <summary>
	/// Builds the callback table that is passed to native code. Each delegate is stored in a field
	/// so it stays reachable for as long as this object lives. A function pointer taken from a
	/// delegate is only valid while that delegate has not been collected, so a native callback
	/// after a collection would jump into freed code. Adding, removing or reordering an entry
	/// shifts every later slot, so it must be matched on the native side.
	/// </summary>
	protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers() {
		System.Collections.Generic.List<System.IntPtr> ptrs = base.CreateFunctionPointers();
		saveToDesc_0_delegatefield = new saveToDesc_0_delegate(saveToDesc_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_0_delegatefield));
		setRadius_1_delegatefield = new setRadius_1_delegate(setRadius_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(setRadius_1_delegatefield));
		setSuspensionTravel_2_delegatefield = new setSuspensionTravel_2_delegate(setSuspensionTravel_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(setSuspensionTravel_2_delegatefield));
		getRadius_3_delegatefield = new getRadius_3_delegate(getRadius_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(getRadius_3_delegatefield));
		getSuspensionTravel_4_delegatefield = new getSuspensionTravel_4_delegate(getSuspensionTravel_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(getSuspensionTravel_4_delegatefield));
		setSuspension_5_delegatefield = new setSuspension_5_delegate(setSuspension_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(setSuspension_5_delegatefield));
		setLongitudalTireForceFunction_6_delegatefield = new setLongitudalTireForceFunction_6_delegate(setLongitudalTireForceFunction_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(setLongitudalTireForceFunction_6_delegatefield));
		setLateralTireForceFunction_7_delegatefield = new setLateralTireForceFunction_7_delegate(setLateralTireForceFunction_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(setLateralTireForceFunction_7_delegatefield));
		setInverseWheelMass_8_delegatefield = new setInverseWheelMass_8_delegate(setInverseWheelMass_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(setInverseWheelMass_8_delegatefield));
		setWheelFlags_9_delegatefield = new setWheelFlags_9_delegate(setWheelFlags_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(setWheelFlags_9_delegatefield));
		getSuspension_10_delegatefield = new getSuspension_10_delegate(getSuspension_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(getSuspension_10_delegatefield));
		getLongitudalTireForceFunction_11_delegatefield = new getLongitudalTireForceFunction_11_delegate(getLongitudalTireForceFunction_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(getLongitudalTireForceFunction_11_delegatefield));
		getLateralTireForceFunction_12_delegatefield = new getLateralTireForceFunction_12_delegate(getLateralTireForceFunction_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(getLateralTireForceFunction_12_delegatefield));
		getInverseWheelMass_13_delegatefield = new getInverseWheelMass_13_delegate(getInverseWheelMass_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(getInverseWheelMass_13_delegatefield));
		getWheelFlags_14_delegatefield = new getWheelFlags_14_delegate(getWheelFlags_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(getWheelFlags_14_delegatefield));
		setMotorTorque_15_delegatefield = new setMotorTorque_15_delegate(setMotorTorque_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(setMotorTorque_15_delegatefield));
		setBrakeTorque_16_delegatefield = new setBrakeTorque_16_delegate(setBrakeTorque_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(setBrakeTorque_16_delegatefield));
		setSteerAngle_17_delegatefield = new setSteerAngle_17_delegate(setSteerAngle_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(setSteerAngle_17_delegatefield));
		getMotorTorque_18_delegatefield = new getMotorTorque_18_delegate(getMotorTorque_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(getMotorTorque_18_delegatefield));
		getBrakeTorque_19_delegatefield = new getBrakeTorque_19_delegate(getBrakeTorque_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(getBrakeTorque_19_delegatefield));
		getSteerAngle_20_delegatefield = new getSteerAngle_20_delegate(getSteerAngle_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(getSteerAngle_20_delegatefield));
		setAxleSpeed_21_delegatefield = new setAxleSpeed_21_delegate(setAxleSpeed_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(setAxleSpeed_21_delegatefield));
		getAxleSpeed_22_delegatefield = new getAxleSpeed_22_delegate(getAxleSpeed_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(getAxleSpeed_22_delegatefield));
		getContact_23_delegatefield = new getContact_23_delegate(getContact_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(getContact_23_delegatefield));
		setUserWheelContactModify_24_delegatefield = new setUserWheelContactModify_24_delegate(setUserWheelContactModify_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(setUserWheelContactModify_24_delegatefield));
		getUserWheelContactModify_25_delegatefield = new getUserWheelContactModify_25_delegate(getUserWheelContactModify_virtual);
		ptrs.Add(Marshal.GetFunctionPointerForDelegate(getUserWheelContactModify_25_delegatefield));
		return ptrs;
	}
	/// <summary>
	/// These delegate signatures must match the native callback signatures shown in each trailing
	/// comment. Native reference and pointer parameters are carried as IntPtr.
	/// </summary>
	private delegate float getAxleSpeed_22_delegate(); // float getAxleSpeed ( )
	private delegate float getBrakeTorque_19_delegate(); // float getBrakeTorque ( )
	private delegate IntPtr getContact_23_delegate(IntPtr dest); // NxShape * getContact ( NxWheelContactData &dest )
	private delegate float getInverseWheelMass_13_delegate(); // float getInverseWheelMass ( )
	private delegate IntPtr getLateralTireForceFunction_12_delegate(); // NxTireFunctionDesc &getLateralTireForceFunction ( )
	private delegate IntPtr getLongitudalTireForceFunction_11_delegate(); // NxTireFunctionDesc &getLongitudalTireForceFunction ( )
	private delegate float getMotorTorque_18_delegate(); // float getMotorTorque ( )
	private delegate float getRadius_3_delegate(); // float getRadius ( )
	private delegate float getSteerAngle_20_delegate(); // float getSteerAngle ( )
	private delegate float getSuspensionTravel_4_delegate(); // float getSuspensionTravel ( )
	private delegate IntPtr getSuspension_10_delegate(); // NxSpringDesc &getSuspension ( )
	private delegate IntPtr getUserWheelContactModify_25_delegate(); // NxUserWheelContactModify *getUserWheelContactModify ( )
	private delegate uint getWheelFlags_14_delegate(); // NxWheelFlags getWheelFlags ( )
	private delegate void saveToDesc_0_delegate(IntPtr desc); // void saveToDesc ( NxWheelShapeDesc &desc )
	private delegate void setAxleSpeed_21_delegate(float speed); // void setAxleSpeed ( float speed )
	private delegate void setBrakeTorque_16_delegate(float torque); // void setBrakeTorque ( float torque )
	private delegate void setInverseWheelMass_8_delegate(float invMass); // void setInverseWheelMass ( float invMass )
	private delegate void setLateralTireForceFunction_7_delegate(IntPtr tireFunc); // void setLateralTireForceFunction ( NxTireFunctionDesc &tireFunc )
	private delegate void setLongitudalTireForceFunction_6_delegate(IntPtr tireFunc); // void setLongitudalTireForceFunction ( NxTireFunctionDesc &tireFunc )
	private delegate void setMotorTorque_15_delegate(float torque); // void setMotorTorque ( float torque )
	private delegate void setRadius_1_delegate(float radius); // void setRadius ( float radius )
	private delegate void setSteerAngle_17_delegate(float angle); // void setSteerAngle ( float angle )
	private delegate void setSuspensionTravel_2_delegate(float travel); // void setSuspensionTravel ( float travel )
	private delegate void setSuspension_5_delegate(IntPtr spring); // void setSuspension ( NxSpringDesc &spring )
	private delegate void setUserWheelContactModify_24_delegate(IntPtr callback); // void setUserWheelContactModify ( NxUserWheelContactModify *callback )
	private delegate void setWheelFlags_9_delegate(uint flags); // void setWheelFlags ( uint flags )
}

}
