using System;
using System.Collections.Generic;
using Microsoft.DirectX.DirectInput;

namespace PririTo.Input
{
    /// <summary>
    /// Raised with the index of the controller in this class's own lists, the same index that
    /// GetAxis, GetButton and GetType take.
    /// </summary>
    public delegate void ControllerUnpluggedEvent(int controller);

    /// <summary>
    /// Keeps four parallel lists, one entry per recognised controller, all built in the same order
    /// by Initialize so that index i means the same device in each.
    /// </summary>
    public class FCMotionControllers
    {
        List<Device> applicationDevices;
        List<JoystickState> currentStates;
        List<JoystickState> lastStates;
        List<MotionControllerType> types;

        /// <summary>
        /// The lists start empty, so every query returns its default (0, false or Unknown) until
        /// Initialize has found a controller.
        /// </summary>
        public FCMotionControllers()
        {
            applicationDevices = new List<Device>();
            currentStates = new List<JoystickState>();
            lastStates = new List<JoystickState>();
            types = new List<MotionControllerType>();
        }

        public event ControllerUnpluggedEvent ControllerUnplugged;

        /// <summary>
        /// Initializes the FCMotionControllers class so that it can actually receive input.
        /// This also must be called before any subsequent checks on controller status can happen.
        /// </summary>
        public void Initialize()
        {
            // Clearing all four lists first keeps them the same length when Initialize is called
            // again.
            applicationDevices.Clear();
            currentStates.Clear();
            lastStates.Clear();
            types.Clear();

            foreach (DeviceInstance instance in Manager.GetDevices(DeviceClass.GameControl, EnumDevicesFlags.AttachedOnly))
            {
                // Only devices whose instance name matches this list are used; any other attached
                // game controller is ignored.
                if (instance.InstanceName == "Motion Controller" || instance.InstanceName.Contains("Hammer") ||
                    instance.InstanceName == "3 axis 2 button joystick" || instance.InstanceName == "3 axis 4 button joystick" ||
                    instance.InstanceName == "Wireless i-too" || instance.InstanceName == "PXN-365 Controller")
                {
                    applicationDevices.Add(new Device(instance.InstanceGuid));
                    currentStates.Add(new JoystickState());
                    lastStates.Add(new JoystickState());

                    // Determine type
                    string vendorID = instance.ProductGuid.ToString().Substring(4, 4).ToUpper();
                    string productID = instance.ProductGuid.ToString().Substring(0, 4).ToUpper();

                    if ((vendorID == "0FFE" || vendorID == "1F64") && productID == "1008")
                    {
                        // Wired Frii Hand
                        types.Add(MotionControllerType.WiredFriiHand);
                    }
                    else if ((vendorID == "1C40" || vendorID == "1F64") && productID == "03F4")
                    {
                        // Wired Frii Hand
                        types.Add(MotionControllerType.WiredFriiHand);
                    }
                    else if ((vendorID == "0FFE" && productID == "1009") || (vendorID == "1D51" && productID == "1018"))
                    {
                        // i-too Hammer
                        types.Add(MotionControllerType.ITooHammer);
                    }
                    else if ((vendorID == "1C40" || vendorID == "1F64") && productID == "03F3")
                    {
                        // Wireless Frii Hand
                        types.Add(MotionControllerType.WirelessFriiHand);
                    }
                    else if (vendorID == "11FF" && productID == "3365")
                    {
                        // PXN-365
                        types.Add(MotionControllerType.PXN365);
                    }
                    else
                    {
                        // A device that passes the name check but matches no known ID pair still
                        // gets an entry, so the types list stays the same length as the device
                        // list.
                        types.Add(MotionControllerType.Unknown);
                    }
                }
            }

            // Throwing here stops the game from starting without a controller.
            if (applicationDevices.Count == 0)
            {
                throw new NoMotionControllerFoundException("No Motion Controller Found");
            }

            foreach (Device device in applicationDevices)
            {
                device.SetDataFormat(DeviceDataFormat.Joystick);
                foreach (DeviceObjectInstance deviceObject in device.Objects)
                {
                    if ((deviceObject.ObjectId & (int)DeviceObjectTypeFlags.Axis) != 0)
                    {
                        // Each axis is given the range -2048 to 2047, so GetAxis returns values in
                        // that range and centred near 0.
                        device.Properties.SetRange(ParameterHow.ById, deviceObject.ObjectId, new InputRange(-2048, 2047));
                    }
                }
            }
        }

        /// <summary>
        /// Updates the state of any controllers.  This must be called EVERY FRAME.
        /// </summary>
        public void Update()
        {
            // Don't need to do anything if no controllers are attached.
            if (applicationDevices.Count == 0)
            {
                return;
            }

            // Copy all states from this previous cycle into the last cycle variable
            for (int i = 0; i < currentStates.Count; i++)
            {
                // Copying the states before polling means lastStates holds the previous frame,
                // which is what GetButtonPress compares against.
                lastStates[i] = currentStates[i];
            }

            for (int i = 0; i < applicationDevices.Count; i++)
            {
                // Poll the info from the controllers
                Device device = applicationDevices[i];
                try
                {
                    // A device that is not acquired or has lost input throws here and is
                    // re-acquired once; if that fails, the loop breaks and the state read below is
                    // skipped.
                    device.Poll();
                }
                catch (InputException e)
                {
                    if (e is NotAcquiredException || e is InputLostException)
                    {
                        try
                        {
                            device.Acquire();
                        }
                        catch (InputException ex)
                        {
                            if (ex is UnpluggedException)
                            {
                                // This motion controller must be unplugged.
                                if (ControllerUnplugged != null)
                                {
                                    // The index passed is the loop position, the same index used
                                    // by the query methods.
                                    ControllerUnplugged.Invoke(i);
                                }
                            }

                            // Break if device is untouchable
                            break;
                        }
                    }
                }

                // Read in the state data
                try
                {
                    // This indexes by the device's position, which is the same as i here.
                    currentStates[applicationDevices.IndexOf(device)] = device.CurrentJoystickState;
                }
                catch (InputException)
                {
                    // Break if device is untouchable
                    break;
                }
            }
        }

        /// <summary>
        /// Grabs the value for an axis on a controller.
        /// </summary>
        /// <param name="axis">X = 0, Y = 1, Z = 2</param>
        public int GetAxis(int axis)
        {
            // Overloads without a controller index always read controller 0.
            return GetAxis(axis, 0);
        }

        /// <summary>
        /// Grabs the value for an axis on a controller.
        /// </summary>
        /// <param name="axis">X = 0, Y = 1, Z = 2</param>
        /// <param name="joyStick">The controller to use.</param>
        public int GetAxis(int axis, int joyStick)
        {
            // A controller index past the end gives 0 instead of throwing; a negative index is not
            // caught here.
            if (joyStick >= applicationDevices.Count)
            {
                return 0;
            }

            switch (axis)
            {
                case ControllerAxis.X:
                    return currentStates[joyStick].X;
                case ControllerAxis.Y:
                    return currentStates[joyStick].Y;
                case ControllerAxis.Z:
                    return currentStates[joyStick].Z;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns true if a given button is pressed on the controller.
        /// </summary>
        /// <param name="button">The button to check.</param>
        public bool GetButton(int button)
        {
            return GetButton(button, 0);
        }

        /// <summary>
        /// Returns true if a given button is pressed on the controller.
        /// </summary>
        /// <param name="button">The button to check.</param>
        /// <param name="joyStick">The controller to use.</param>
        public bool GetButton(int button, int joyStick)
        {
            if (joyStick >= applicationDevices.Count)
            {
                return false;
            }

            // The button index is not range-checked, so a button past the end of the state's
            // button array throws.
            return currentStates[joyStick].GetButtons()[button] > 0;
        }

        /// <summary>
        /// Returns true if a given button was just pressed down.
        /// </summary>
        /// <param name="button">The button to check.</param>
        public bool GetButtonPress(int button)
        {
            return GetButtonPress(button, 0);
        }

        /// <summary>
        /// Returns true if a given button was just pressed down.
        /// </summary>
        /// <param name="button">The button to check.</param>
        /// <param name="joyStick">The controller to use.</param>
        public bool GetButtonPress(int button, int joyStick)
        {
            // True only on the first frame a button is down, so a held button counts once until it
            // has been seen released in a previous frame.
            if (joyStick >= applicationDevices.Count)
            {
                return false;
            }

            if (currentStates[joyStick].GetButtons()[button] > 0)
            {
                return lastStates[joyStick].GetButtons()[button] == 0;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the type of the controller, eg: WiredFriiHand, WirelessFriiHand, ITooHammer, Unknown
        /// </summary>
        public MotionControllerType GetType()
        {
            return GetType(0);
        }

        /// <summary>
        /// Returns the type of the controller, eg: WiredFriiHand, WirelessFriiHand, ITooHammer, Unknown
        /// </summary>
        public MotionControllerType GetType(int joyStick)
        {
            if (joyStick >= types.Count)
            {
                return MotionControllerType.Unknown;
            }

            return types[joyStick];
        }

        /// <summary>
        /// Returns the number of motion controllers connected.
        /// </summary>
        public int Count
        {
            get { return applicationDevices.Count; }
        }
    }

    public class NoMotionControllerFoundException : Exception
    {
        public NoMotionControllerFoundException(string message)
            : base(message)
        {
        }
    }
}
