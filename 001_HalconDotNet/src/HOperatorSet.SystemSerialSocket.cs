using System;
using System.ComponentModel;

namespace HalconDotNet
{
    public partial class HOperatorSet
    {
        /// <summary>
        /// Interpolation of scattered two-dimensional data points
        /// </summary>
        /// <param name="imageInterpolated">Interpolated image</param>
        /// <param name="method">Interpolation Method</param>
        /// <param name="rows">Row coordinates of input points</param>
        /// <param name="columns">Column coordinates of input points</param>
        /// <param name="values">Input values to interpolate</param>
        /// <param name="width">Output image width</param>
        /// <param name="height">Output image height</param>
        /// <param name="genParamName">Generic parameter names</param>
        /// <param name="genParamValue">Generic parameter values</param>
        public static void InterpolateScatteredDataPointsToImage(out HObject imageInterpolated, HTuple method,
           HTuple rows, HTuple columns, HTuple values, HTuple width, HTuple height, HTuple genParamName, HTuple genParamValue)
        {
            // The number given to PreCall selects the native operator. It must stay paired with
            // this wrapper and with the exact parameter slots below, since nothing else ties the
            // two together.
            IntPtr proc = HalconAPI.PreCall(293);
            // The eight control inputs fill slots 0 to 7 in the order of the native parameter
            // list. Rows, columns and values are passed as separate tuples, so they describe the
            // same points position by position.
            HalconAPI.Store(proc, 0, method);
            HalconAPI.Store(proc, 1, rows);
            HalconAPI.Store(proc, 2, columns);
            HalconAPI.Store(proc, 3, values);
            HalconAPI.Store(proc, 4, width);
            HalconAPI.Store(proc, 5, height);
            HalconAPI.Store(proc, 6, genParamName);
            HalconAPI.Store(proc, 7, genParamValue);
            // Object outputs are initialised starting at index 1, matching the index later passed
            // to HObject.LoadNew. Tuple outputs elsewhere start at 0. Using 0 here would leave the
            // image output uninitialised.
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            // Tuples are unpinned only after CallProcedure returns, so every stored input stays
            // fixed in memory for the whole native call. Each tuple passed to Store is unpinned
            // exactly once. Adding a new parameter means adding both its Store and its UnpinTuple.
            HalconAPI.UnpinTuple(method);
            HalconAPI.UnpinTuple(rows);
            HalconAPI.UnpinTuple(columns);
            HalconAPI.UnpinTuple(values);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            // The result of the call is passed into the load, and the value the load returns
            // replaces it. PostCall therefore sees a single status that covers both the procedure
            // and the loading of the output.
            procResult = HObject.LoadNew(proc, 1, procResult, out imageInterpolated);
            // PostCall receives the final combined status and the procedure handle obtained from
            // PreCall. Every path through this method reaches it exactly once.
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Interpolation of scattered two-dimensional data points
        /// </summary>
        /// <param name="image">Image</param>
        /// <param name="regionInterpolate">Domain to be interpolated</param>
        /// <param name="imageInterpolated">Interpolated image</param>
        /// <param name="method">Interpolation Method</param>
        /// <param name="genParamName">Generic parameter names</param>
        /// <param name="genParamValue">Generic parameter values</param>
        public static void InterpolateScatteredDataImage(HObject image, HObject regionInterpolate,
           out HObject imageInterpolated, HTuple method, HTuple genParamName, HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(294);
            // Iconic inputs and control inputs are numbered in separate index spaces, so the image
            // goes to iconic slot 1 and the region to iconic slot 2. The tuples stored afterwards
            // at 0, 1 and 2 do not overwrite them even though the numbers repeat. Renumbering
            // either group to avoid the apparent clash would move values into the wrong parameter
            // of procedure 294.
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 2, regionInterpolate);
            // Control parameters start at index 0 while iconic parameters above start at 1, so
            // method is control slot 0. Keep each group's numbering contiguous and in the order of
            // the native parameter list.
            HalconAPI.Store(proc, 0, method);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(method);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            procResult = HObject.LoadNew(proc, 1, procResult, out imageInterpolated);
            HalconAPI.PostCall(proc, procResult);
            // KeepAlive keeps the managed input objects reachable until after PostCall returns.
            // Without it the garbage collector could finalize them while the native procedure is
            // still reading them, because nothing after Store refers to them. Object inputs are
            // not released with UnpinTuple, so this is their only guard.
            GC.KeepAlive(image);
            GC.KeepAlive(regionInterpolate);
        }

        // Chapter: System
        // Short Description: Get the system's time and date. 
        public static void GetSystemTime(out HTuple MSecond, out HTuple second, out HTuple minute, out HTuple hour,
           out HTuple day, out HTuple YDay, out HTuple month, out HTuple year)
        {
            // All eight tuple outputs are initialised in slot order 0 to 7 before the call. Each
            // slot must match the LoadNew index that fills the corresponding out parameter.
            IntPtr proc = HalconAPI.PreCall(295);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            HalconAPI.InitOCT(proc, 3);
            HalconAPI.InitOCT(proc, 4);
            HalconAPI.InitOCT(proc, 5);
            HalconAPI.InitOCT(proc, 6);
            HalconAPI.InitOCT(proc, 7);
            int procResult = HalconAPI.CallProcedure(proc);
            // Each load takes the status from the previous step and returns the new one. The chain
            // must run in this order so the final value reaching PostCall reflects the call and
            // all eight loads. Every output is requested as an integer tuple.
            procResult = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, procResult, out MSecond);
            procResult = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, procResult, out second);
            procResult = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, procResult, out minute);
            procResult = HTuple.LoadNew(proc, 3, HTupleType.INTEGER, procResult, out hour);
            procResult = HTuple.LoadNew(proc, 4, HTupleType.INTEGER, procResult, out day);
            procResult = HTuple.LoadNew(proc, 5, HTupleType.INTEGER, procResult, out YDay);
            procResult = HTuple.LoadNew(proc, 6, HTupleType.INTEGER, procResult, out month);
            procResult = HTuple.LoadNew(proc, 7, HTupleType.INTEGER, procResult, out year);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Tools
        // Short Description: Query information about the available compute devices. 
        public static void GetComputeDeviceParam(HTuple deviceHandle, HTuple genParamName, out HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(296);
            HalconAPI.Store(proc, 0, deviceHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(deviceHandle);
            HalconAPI.UnpinTuple(genParamName);
            // The parameter value is loaded without a fixed type because different parameter names
            // can yield strings or numbers.
            procResult = HTuple.LoadNew(proc, 0, procResult, out genParamValue);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Tools
        // Short Description: Set the parameters of a compute device. 
        public static void SetComputeDeviceParam(HTuple deviceHandle, HTuple genParamName, HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(297);
            HalconAPI.Store(proc, 0, deviceHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            // This procedure has no outputs, so no InitOCT is needed. The status goes straight to
            // PostCall after the inputs are unpinned.
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(deviceHandle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Tools
        // Short Description: Release all handles of the currently opened compute devices. 
        public static void ReleaseAllComputeDevices()
        {
            IntPtr proc = HalconAPI.PreCall(298);
            // This call takes no parameters, so there is nothing to store or unpin between PreCall
            // and PostCall.
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Tools
        // Short Description: Release the handle of a compute device and close the compute device. 
        public static void ReleaseComputeDevice(HTuple deviceHandle)
        {
            IntPtr proc = HalconAPI.PreCall(299);
            HalconAPI.Store(proc, 0, deviceHandle);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(deviceHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Tools
        // Short Description: Deactivate all compute devices. 
        public static void DeactivateAllComputeDevices()
        {
            IntPtr proc = HalconAPI.PreCall(300);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Tools
        // Short Description: Deactivate the handle of a compute device. 
        public static void DeactivateComputeDevice(HTuple deviceHandle)
        {
            IntPtr proc = HalconAPI.PreCall(301);
            HalconAPI.Store(proc, 0, deviceHandle);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(deviceHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Tools
        // Short Description: Activate the handle of a compute device. 
        public static void ActivateComputeDevice(HTuple deviceHandle)
        {
            IntPtr proc = HalconAPI.PreCall(302);
            HalconAPI.Store(proc, 0, deviceHandle);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(deviceHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Tools
        // Short Description: Compile the operators to be executed on a compute device. 
        public static void InitComputeDevice(HTuple deviceHandle, HTuple operators)
        {
            IntPtr proc = HalconAPI.PreCall(303);
            HalconAPI.Store(proc, 0, deviceHandle);
            HalconAPI.Store(proc, 1, operators);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(deviceHandle);
            HalconAPI.UnpinTuple(operators);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Tools
        // Short Description: Open a compute device and obtain a handle. 
        public static void OpenComputeDevice(HTuple deviceIdentifier, out HTuple deviceHandle)
        {
            IntPtr proc = HalconAPI.PreCall(304);
            HalconAPI.Store(proc, 0, deviceIdentifier);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(deviceIdentifier);
            procResult = HTuple.LoadNew(proc, 0, procResult, out deviceHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Tools
        // Short Description: Get information about all compute devices present in a system. 
        public static void GetComputeDeviceInfo(HTuple deviceIdentifier, HTuple infoName, out HTuple info)
        {
            IntPtr proc = HalconAPI.PreCall(305);
            HalconAPI.Store(proc, 0, deviceIdentifier);
            HalconAPI.Store(proc, 1, infoName);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(deviceIdentifier);
            HalconAPI.UnpinTuple(infoName);
            procResult = HTuple.LoadNew(proc, 0, procResult, out info);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Tools
        // Short Description: Query the available compute devices. 
        public static void QueryAvailableComputeDevices(out HTuple deviceIdentifier)
        {
            IntPtr proc = HalconAPI.PreCall(306);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            // Device identifiers are requested as an integer tuple. An empty tuple is what callers
            // receive when there are no devices to report.
            procResult = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, procResult, out deviceIdentifier);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Clear the buffer of a serial connection. 
        public static void ClearSerial(HTuple serialHandle, HTuple channel)
        {
            IntPtr proc = HalconAPI.PreCall(307);
            HalconAPI.Store(proc, 0, serialHandle);
            HalconAPI.Store(proc, 1, channel);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(serialHandle);
            HalconAPI.UnpinTuple(channel);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Write to a serial connection. 
        // Posibility of a blocking operation: Yes
        public static void WriteSerial(HTuple serialHandle, HTuple data)
        {
            IntPtr proc = HalconAPI.PreCall(308);
            HalconAPI.Store(proc, 0, serialHandle);
            HalconAPI.Store(proc, 1, data);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(serialHandle);
            HalconAPI.UnpinTuple(data);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Read from a serial connection. 
        // Posibility of a blocking operation: Yes
        public static void ReadSerial(HTuple serialHandle, HTuple numCharacters, out HTuple data)
        {
            IntPtr proc = HalconAPI.PreCall(309);
            HalconAPI.Store(proc, 0, serialHandle);
            HalconAPI.Store(proc, 1, numCharacters);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(serialHandle);
            HalconAPI.UnpinTuple(numCharacters);
            // The data read is requested as an integer tuple, not a string. Callers must convert
            // the values themselves if they expect text.
            procResult = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, procResult, out data);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Get the parameters of a serial connection. 
        public static void GetSerialParam(HTuple serialHandle, out HTuple baudRate, out HTuple dataBits,
           out HTuple flowControl, out HTuple parity, out HTuple stopBits, out HTuple totalTimeOut,
           out HTuple interCharTimeOut)
        {
            IntPtr proc = HalconAPI.PreCall(310);
            HalconAPI.Store(proc, 0, serialHandle);
            // Seven output slots are prepared, one per out parameter. Adding or removing a
            // parameter requires changing both the InitOCT calls and the LoadNew calls.
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            HalconAPI.InitOCT(proc, 3);
            HalconAPI.InitOCT(proc, 4);
            HalconAPI.InitOCT(proc, 5);
            HalconAPI.InitOCT(proc, 6);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(serialHandle);
            // The status value is threaded through all seven loads. Any load inserted or removed
            // must keep taking the previous value and assigning the returned one.
            procResult = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, procResult, out baudRate);
            procResult = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, procResult, out dataBits);
            // Flow control and parity are loaded without a type, unlike the integer outputs around
            // them. Their values are passed through in whatever type the native side returns, so
            // adding HTupleType.INTEGER here would change what callers receive.
            procResult = HTuple.LoadNew(proc, 2, procResult, out flowControl);
            procResult = HTuple.LoadNew(proc, 3, procResult, out parity);
            procResult = HTuple.LoadNew(proc, 4, HTupleType.INTEGER, procResult, out stopBits);
            procResult = HTuple.LoadNew(proc, 5, HTupleType.INTEGER, procResult, out totalTimeOut);
            procResult = HTuple.LoadNew(proc, 6, HTupleType.INTEGER, procResult, out interCharTimeOut);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Set the parameters of a serial connection. 
        public static void SetSerialParam(HTuple serialHandle, HTuple baudRate, HTuple dataBits, HTuple flowControl,
           HTuple parity, HTuple stopBits, HTuple totalTimeOut, HTuple interCharTimeOut)
        {
            // Eight control inputs fill slots 0 to 7 in the native parameter order. The handle
            // comes first, followed by the settings in the same order that GetSerialParam returns
            // them.
            IntPtr proc = HalconAPI.PreCall(311);
            HalconAPI.Store(proc, 0, serialHandle);
            HalconAPI.Store(proc, 1, baudRate);
            HalconAPI.Store(proc, 2, dataBits);
            HalconAPI.Store(proc, 3, flowControl);
            HalconAPI.Store(proc, 4, parity);
            HalconAPI.Store(proc, 5, stopBits);
            HalconAPI.Store(proc, 6, totalTimeOut);
            HalconAPI.Store(proc, 7, interCharTimeOut);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(serialHandle);
            HalconAPI.UnpinTuple(baudRate);
            HalconAPI.UnpinTuple(dataBits);
            HalconAPI.UnpinTuple(flowControl);
            HalconAPI.UnpinTuple(parity);
            HalconAPI.UnpinTuple(stopBits);
            HalconAPI.UnpinTuple(totalTimeOut);
            HalconAPI.UnpinTuple(interCharTimeOut);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Release all previously opened serial handles 
        public static void CloseAllSerials()
        {
            IntPtr proc = HalconAPI.PreCall(312);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Release a previously opened serial handles 
        public static void CloseSerial(HTuple serialHandle)
        {
            IntPtr proc = HalconAPI.PreCall(313);
            HalconAPI.Store(proc, 0, serialHandle);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(serialHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Launch a serial interface. 
        public static void OpenSerial(HTuple portName, out HTuple serialHandle)
        {
            IntPtr proc = HalconAPI.PreCall(314);
            HalconAPI.Store(proc, 0, portName);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(portName);
            procResult = HTuple.LoadNew(proc, 0, procResult, out serialHandle);
            HalconAPI.PostCall(proc, procResult);
        }
        // Chapter: System / Calling External Programs
        // Short Description: Wait the specified number of seconds. 
        // Posibility of a blocking operation: Yes
        public static void WaitSeconds(HTuple seconds)
        {
            IntPtr proc = HalconAPI.PreCall(315);
            // The native wait blocks the calling thread for the given number of seconds. On the UI
            // thread this freezes the form for that time.
            HalconAPI.Store(proc, 0, seconds);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(seconds);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Calling External Programs
        // Short Description: Execute a system command. 
        // Posibility of a blocking operation: Yes
        public static void SystemCall(HTuple command)
        {
            IntPtr proc = HalconAPI.PreCall(316);
            // The command tuple stays pinned until the native call returns. The call may block
            // until the command finishes.
            HalconAPI.Store(proc, 0, command);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(command);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Parameter
        // Short Description: Set different system parameters. 
        public static void SetSystem(HTuple systemParameter, HTuple value)
        {
            IntPtr proc = HalconAPI.PreCall(317);
            HalconAPI.Store(proc, 0, systemParameter);
            HalconAPI.Store(proc, 1, value);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(systemParameter);
            HalconAPI.UnpinTuple(value);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System
        // Short Description: Set the runtime check mask. 
        public static void SetCheck(HTuple check)
        {
            IntPtr proc = HalconAPI.PreCall(318);
            HalconAPI.Store(proc, 0, check);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(check);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Resets the object database with default image width, height and channel count passed as
        /// control slots 0 to 2. The three values are unpinned only after the native call returns.
        /// </summary>
        public static void ResetObjDb(HTuple defaultImageWidth, HTuple defaultImageHeight, HTuple defaultChannels)
        {
            IntPtr proc = HalconAPI.PreCall(319);
            HalconAPI.Store(proc, 0, defaultImageWidth);
            HalconAPI.Store(proc, 1, defaultImageHeight);
            HalconAPI.Store(proc, 2, defaultChannels);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(defaultImageWidth);
            HalconAPI.UnpinTuple(defaultImageHeight);
            HalconAPI.UnpinTuple(defaultChannels);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System / Parameter
        // Short Description: Return the values of different system parameters. 
        public static void GetSystem(HTuple query, out HTuple information)
        {
            IntPtr proc = HalconAPI.PreCall(320);
            HalconAPI.Store(proc, 0, query);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(query);
            procResult = HTuple.LoadNew(proc, 0, procResult, out information);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System
        // Short Description: Return the current runtime checks 
        public static void GetCheck(out HTuple check)
        {
            IntPtr proc = HalconAPI.PreCall(321);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            procResult = HTuple.LoadNew(proc, 0, procResult, out check);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: Exception / Handling
        // Short Description: Return a text message corresponding to a given error code. 
        public static void GetErrorText(HTuple errorCode, out HTuple errorMessage)
        {
            IntPtr proc = HalconAPI.PreCall(322);
            HalconAPI.Store(proc, 0, errorCode);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(errorCode);
            procResult = HTuple.LoadNew(proc, 0, procResult, out errorMessage);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System
        // Short Description: Get the number of seconds since January 1, 1970. 
        public static void CountSeconds(out HTuple seconds)
        {
            IntPtr proc = HalconAPI.PreCall(323);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            // The seconds count is requested as a double rather than an integer, so callers get
            // fractional seconds. Differences between two calls give elapsed time in seconds, for
            // example 12.25 minus 10.00 is 2.25 seconds.
            procResult = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, procResult, out seconds);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System
        // Short Description: Determine the number of tuples in a relation. 
        public static void CountRelation(HTuple relationName, out HTuple numOfTuples)
        {
            IntPtr proc = HalconAPI.PreCall(324);
            HalconAPI.Store(proc, 0, relationName);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(relationName);
            procResult = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, procResult, out numOfTuples);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Receives an object over a socket. 
        // Posibility of a blocking operation: Yes
        public static void ReceiveImage(out HObject image, HTuple socket)
        {
            IntPtr proc = HalconAPI.PreCall(325);

            // Only the socket is stored as an input. The object arrives through the iconic output
            // prepared just below, so there is no iconic input slot.
            HalconAPI.Store(proc, 0, socket);
            // The received object is an iconic output, so its slot is 1, not 0. It must match the
            // index used in HObject.LoadNew below.
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            procResult = HObject.LoadNew(proc, 1, procResult, out image);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Sends an object over a socket. 
        // Posibility of a blocking operation: Yes
        public static void SendImage(HObject image, HTuple socket)
        {
            IntPtr proc = HalconAPI.PreCall(326);
            // The image goes to iconic slot 1 while the socket goes to control slot 0. Iconic
            // numbering starts at 1 here, the same as for object outputs.
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, socket);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            HalconAPI.PostCall(proc, procResult);
            // The image is not referenced after Store, so without KeepAlive it could be collected
            // while the send is still running. It must stay after PostCall.
            GC.KeepAlive(image);
        }

        // Short Description: Receives an object over a socket. 
        // Posibility of a blocking operation: Yes
        public static void ReceiveRegion(out HObject region, HTuple socket)
        {
            IntPtr proc = HalconAPI.PreCall(327);

            // The socket is the only input. The region is delivered through iconic output slot 1.
            HalconAPI.Store(proc, 0, socket);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            procResult = HObject.LoadNew(proc, 1, procResult, out region);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Sends an object over a socket. 
        // Posibility of a blocking operation: Yes
        public static void SendRegion(HObject region, HTuple socket)
        {
            IntPtr proc = HalconAPI.PreCall(328);
            HalconAPI.Store(proc, 1, region);
            HalconAPI.Store(proc, 0, socket);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            HalconAPI.PostCall(proc, procResult);
            // The region must stay reachable until the native send and PostCall have finished.
            // Moving this line earlier would reopen the window where the region could be collected
            // during the call.
            GC.KeepAlive(region);
        }

        // Short Description: Receives an object over a socket. 
        // Posibility of a blocking operation: Yes
        public static void ReceiveXld(out HObject XLD, HTuple socket)
        {
            IntPtr proc = HalconAPI.PreCall(329);

            // The socket is the only input. The received contour is delivered through iconic
            // output slot 1.
            HalconAPI.Store(proc, 0, socket);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            procResult = HObject.LoadNew(proc, 1, procResult, out XLD);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Sends an object over a socket. 
        // Posibility of a blocking operation: Yes
        public static void SendXld(HObject XLD, HTuple socket)
        {
            IntPtr proc = HalconAPI.PreCall(330);
            HalconAPI.Store(proc, 1, XLD);
            HalconAPI.Store(proc, 0, socket);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            HalconAPI.PostCall(proc, procResult);
            // The contour object must stay reachable through the whole native call, so this line
            // must remain after PostCall.
            GC.KeepAlive(XLD);
        }

        // Short Description: Receives a tuple over a socket. 
        // Posibility of a blocking operation: Yes
        public static void ReceiveTuple(HTuple socket, out HTuple tuple)
        {
            IntPtr proc = HalconAPI.PreCall(331);
            // The received tuple is loaded untyped because the sender decides the element types.
            HalconAPI.Store(proc, 0, socket);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            procResult = HTuple.LoadNew(proc, 0, procResult, out tuple);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Sends a tuple over a socket. 
        // Posibility of a blocking operation: Yes
        public static void SendTuple(HTuple socket, HTuple tuple)
        {
            IntPtr proc = HalconAPI.PreCall(332);
            HalconAPI.Store(proc, 0, socket);
            // The tuple to send is pinned until the native call returns and is released right
            // after, before PostCall.
            HalconAPI.Store(proc, 1, tuple);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            HalconAPI.UnpinTuple(tuple);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Read data over a socket connection. 
        // Posibility of a blocking operation: Yes
        public static void ReceiveData(HTuple socket, HTuple format, out HTuple data, out HTuple from)
        {
            IntPtr proc = HalconAPI.PreCall(333);
            HalconAPI.Store(proc, 0, socket);
            HalconAPI.Store(proc, 1, format);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            HalconAPI.UnpinTuple(format);
            // Data and sender address come from control slots 0 and 1. The status is chained
            // through both loads so a failure in either reaches PostCall.
            procResult = HTuple.LoadNew(proc, 0, procResult, out data);
            procResult = HTuple.LoadNew(proc, 1, procResult, out from);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Write data over a socket connection. 
        // Posibility of a blocking operation: Yes
        public static void SendData(HTuple socket, HTuple format, HTuple data, HTuple to)
        {
            IntPtr proc = HalconAPI.PreCall(334);
            HalconAPI.Store(proc, 0, socket);
            HalconAPI.Store(proc, 1, format);
            HalconAPI.Store(proc, 2, data);
            HalconAPI.Store(proc, 3, to);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            HalconAPI.UnpinTuple(format);
            HalconAPI.UnpinTuple(data);
            HalconAPI.UnpinTuple(to);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Return socket parameters. 
        public static void GetSocketParam(HTuple socket, HTuple genParamName, out HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(335);
            HalconAPI.Store(proc, 0, socket);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            HalconAPI.UnpinTuple(genParamName);
            procResult = HTuple.LoadNew(proc, 0, procResult, out genParamValue);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Set socket parameters. 
        public static void SetSocketParam(HTuple socket, HTuple genParamName, HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(336);
            HalconAPI.Store(proc, 0, socket);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Retrieve type of next data in the socket. 
        // Posibility of a blocking operation: Yes
        public static void GetNextSocketDataType(HTuple socket, out HTuple dataType)
        {
            IntPtr proc = HalconAPI.PreCall(337);
            HalconAPI.Store(proc, 0, socket);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            procResult = HTuple.LoadNew(proc, 0, procResult, out dataType);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Convert socket into integer number. 
        public static void GetSocketDescriptor(HTuple socket, out HTuple socketDescriptor)
        {
            IntPtr proc = HalconAPI.PreCall(338);
            HalconAPI.Store(proc, 0, socket);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            // The descriptor is requested as an integer tuple, so the result is a plain number and
            // no longer the socket handle.
            procResult = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, procResult, out socketDescriptor);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Close all opened sockets. 
        public static void CloseAllSockets()
        {
            IntPtr proc = HalconAPI.PreCall(339);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Close opened socket. 
        public static void CloseSocket(HTuple socket)
        {
            IntPtr proc = HalconAPI.PreCall(340);
            HalconAPI.Store(proc, 0, socket);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(socket);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Wait for socket connection being established. 
        // Posibility of a blocking operation: Yes
        public static void SocketAcceptConnect(HTuple acceptingSocket, HTuple wait, out HTuple socket)
        {
            IntPtr proc = HalconAPI.PreCall(341);
            // The wait argument is stored alongside the accepting socket. Because this call can
            // block, it should not be made on the Windows Forms UI thread unless the caller
            // accepts a frozen interface.
            HalconAPI.Store(proc, 0, acceptingSocket);
            HalconAPI.Store(proc, 1, wait);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(acceptingSocket);
            HalconAPI.UnpinTuple(wait);
            procResult = HTuple.LoadNew(proc, 0, procResult, out socket);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Open and configure a socket for connecting. 
        // Posibility of a blocking operation: Yes
        public static void OpenSocketConnect(HTuple hostName, HTuple port, HTuple genParamName, HTuple genParamValue,
           out HTuple socket)
        {
            IntPtr proc = HalconAPI.PreCall(342);
            // Host, port and the generic parameter names and values occupy control slots 0 to 3.
            // The name and value tuples are passed together, so they are expected to pair up
            // position by position.
            HalconAPI.Store(proc, 0, hostName);
            HalconAPI.Store(proc, 1, port);
            HalconAPI.Store(proc, 2, genParamName);
            HalconAPI.Store(proc, 3, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);

            HalconAPI.UnpinTuple(hostName);
            HalconAPI.UnpinTuple(port);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            procResult = HTuple.LoadNew(proc, 0, procResult, out socket);
            HalconAPI.PostCall(proc, procResult);
        }

        // Short Description: Open and configure a socket for accepting. 
        // Posibility of a blocking operation: Yes
        public static void OpenSocketAccept(HTuple port, HTuple genParamName, HTuple genParamValue,
           out HTuple acceptingSocket)
        {
            IntPtr proc = HalconAPI.PreCall(343);
            // The port and generic parameters fill control slots 0 to 2, and the accepting socket
            // is returned in slot 0. This method may block, so any caller on a UI thread waits
            // until the native call returns.
            HalconAPI.Store(proc, 0, port);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(port);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            procResult = HTuple.LoadNew(proc, 0, procResult, out acceptingSocket);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: Exception / Handling
        // Short Description: Read extended information on runtime exceptions from last operator call. 
        public static void GetExtendedErrorInfo(out HTuple operatorName, out HTuple errorCode, out HTuple errorMessage)
        {
            IntPtr proc = HalconAPI.PreCall(344);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            int procResult = HalconAPI.CallProcedure(proc);
            procResult = HTuple.LoadNew(proc, 0, procResult, out operatorName);
            // Only the error code is forced to an integer. The operator name and the message are
            // loaded untyped. All three outputs share one status chain in slot order 0, 1, 2.
            procResult = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, procResult, out errorCode);
            procResult = HTuple.LoadNew(proc, 2, procResult, out errorMessage);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: System
        // Short Description: Determine the available or the used modules and extensions. 
        public static void GetModules(out HTuple usedModules, out HTuple moduleKey)
        {
            IntPtr proc = HalconAPI.PreCall(345);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            procResult = HTuple.LoadNew(proc, 0, procResult, out usedModules);
            // The used modules are loaded untyped while the module key is requested as an integer.
            // The order of the two loads must follow slots 0 and 1.
            procResult = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, procResult, out moduleKey);
            HalconAPI.PostCall(proc, procResult);
        }

        // Chapter: Stereo
        // Short Description: Determine the distance of an image point from the reference camera on the basis of rectified images. 
        public static void BinocularDistanceMs(HObject imageRect1, HObject imageRect2, out HObject distance,
           out HObject score, HTuple camParamRect1, HTuple camParamRect2, HTuple relPoseRect, HTuple minDisparity,
           HTuple maxDisparity, HTuple surfaceSmoothing, HTuple edgeSmoothing, HTuple genParamName,
           HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(346);
            // The two rectified images use iconic slots 1 and 2. The camera parameters, pose,
            // disparity range, smoothing values and generic parameters that follow use control
            // slots 0 through 8, a separate numbering. The repeated indices 1 and 2 are
            // intentional.
            HalconAPI.Store(proc, 1, imageRect1);
            HalconAPI.Store(proc, 2, imageRect2);
            HalconAPI.Store(proc, 0, camParamRect1);
            HalconAPI.Store(proc, 1, camParamRect2);
            HalconAPI.Store(proc, 2, relPoseRect);
            HalconAPI.Store(proc, 3, minDisparity);
            HalconAPI.Store(proc, 4, maxDisparity);
            HalconAPI.Store(proc, 5, surfaceSmoothing);
            HalconAPI.Store(proc, 6, edgeSmoothing);
            HalconAPI.Store(proc, 7, genParamName);
            HalconAPI.Store(proc, 8, genParamValue);
            // Both iconic outputs, distance and score, must be initialised before the call. Their
            // slots 1 and 2 must match the HObject.LoadNew indices after the call.
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(camParamRect1);
            HalconAPI.UnpinTuple(camParamRect2);
            HalconAPI.UnpinTuple(relPoseRect);
            HalconAPI.UnpinTuple(minDisparity);
            HalconAPI.UnpinTuple(maxDisparity);
            HalconAPI.UnpinTuple(surfaceSmoothing);
            HalconAPI.UnpinTuple(edgeSmoothing);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            // Distance is loaded from iconic slot 1 and score from slot 2. The status from the
            // first load is passed into the second so PostCall sees both.
            procResult = HObject.LoadNew(proc, 1, procResult, out distance);
            procResult = HObject.LoadNew(proc, 2, procResult, out score);
            HalconAPI.PostCall(proc, procResult);
            // Both input images must stay reachable until the native stereo computation and
            // PostCall have finished. Moving these lines above CallProcedure would let the
            // collector reclaim them mid-call.
            GC.KeepAlive(imageRect1);
            GC.KeepAlive(imageRect2);
        }

        // Chapter: Stereo
        // Short Description: Calculate the disparity between rectified images. 
        public static void BinocularDisparityMs(HObject imageRect1, HObject imageRect2, out HObject disparity,
           out HObject score, HTuple minDisparity, HTuple maxDisparity, HTuple surfaceSmoothing, HTuple edgeSmoothing,
           HTuple genParamName, HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(347);
            // Iconic slots 1 and 2 hold the two rectified images. The control slots 0 to 5 that
            // follow are a separate index space, so the repeated numbers do not collide.
            HalconAPI.Store(proc, 1, imageRect1);
            HalconAPI.Store(proc, 2, imageRect2);
            HalconAPI.Store(proc, 0, minDisparity);
            HalconAPI.Store(proc, 1, maxDisparity);
            HalconAPI.Store(proc, 2, surfaceSmoothing);
            HalconAPI.Store(proc, 3, edgeSmoothing);
            HalconAPI.Store(proc, 4, genParamName);
            HalconAPI.Store(proc, 5, genParamValue);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(minDisparity);
            HalconAPI.UnpinTuple(maxDisparity);
            HalconAPI.UnpinTuple(surfaceSmoothing);
            HalconAPI.UnpinTuple(edgeSmoothing);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            // Disparity comes from iconic slot 1 and score from slot 2. These indices must match
            // the InitOCT calls above.
            procResult = HObject.LoadNew(proc, 1, procResult, out disparity);
            procResult = HObject.LoadNew(proc, 2, procResult, out score);
            HalconAPI.PostCall(proc, procResult);
            // Both rectified images are referenced here only to keep them alive until after
            // PostCall. Removing these lines lets the collector finalize them during the native
            // call.
            GC.KeepAlive(imageRect1);
            GC.KeepAlive(imageRect2);
        }
    }
}
