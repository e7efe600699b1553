using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using PortableDeviceApiLib;
using PortableDeviceTypesLib;
using System.Reflection;

namespace SolvoRix
{
    /// <summary>
    /// Wraps one Windows Portable Devices connection and the list of detected Nikon, Canon and Sony
    /// cameras. Methods report failures by throwing a new Exception and keeping the cause in
    /// _lastException.
    /// </summary>
    class PortableCamera 
    {
        /// <summary>
        /// Holds the original exception when a method rethrows a new one that carries only the
        /// message text. It is set to null when the failure is a state check rather than a caught
        /// exception.
        /// </summary>
        public Exception _lastException = null;

        //  used by SelectCamera(), which needs the selected device ID and camera description
        private CameraListItem _selectedCameraListItem;

        // Portable device management object
        private PortableDeviceManager _devMgr = null;

        // Portable device camera used during search
        public PortableDevice _portableDeviceCamera;

        //  Portable camera parameters
        public bool _cameraIsOpen = false;
        /// <summary>
        /// When true, every public operation closes the device and throws "Camera disconnected"
        /// before doing anything else.
        /// </summary>
        public bool _cameraNeedsToClose = false;
        public bool _cameraReconnected = false;
        public List<CameraListItem> _cameraList = new List<CameraListItem>();

        //  Not thoroughly tested as of 2/2015
        //  The intent is to use this to sync two cameras.  Normally not used.
        private TimeSpan _cameraTimeOffset = TimeSpan.Zero;

        //  Constructor is called when search begins with the selected camera
        public PortableCamera()
        {
            // Builds the list and creates the device manager. If enumeration fails, the wrapped
            // exception escapes the constructor.
            BuildCameraList();
        }


        //  Disposes of the camera object, normally on exit
        public void Dispose()
        {
            // Unlike Close, this keeps the _portableDeviceCamera reference.
            if (_portableDeviceCamera != null)
            {
                if (_cameraIsOpen)
                {
                    _portableDeviceCamera.Close();
                    _cameraIsOpen = false;
                }
            }

            _cameraNeedsToClose = false;
        }

        
        //  Normally called after Dispose()
        public void Close()
        {
            if (_portableDeviceCamera != null)
            {
                // The reference is cleared only when the device was open. After Dispose,
                // _cameraIsOpen is already false, so the reference is kept.
                if (_cameraIsOpen)
                {
                    _portableDeviceCamera.Close();
                    _cameraIsOpen = false;
                    _portableDeviceCamera = null;
                }
            }

            _cameraNeedsToClose = false;
        }

        
        //  Refreshes PortableDeviceManager object to see if any devices can be found.  
        //  If so, the camera list is built and a portable device camera object is created

        /// <summary>
        /// This is the first critial function encountered in the camera API.
        /// A PortableDeviceManager object is created, causing a query of all portable devices.
        /// Current cameras and WPD devices are added to the Camera list.
        /// If number is zero, set outbool to false and return.
        /// If we get here we now need to create the Portable Device Camera object.?
        /// </summary>
        /// <param name="cameraIsConnected"></param>
        /// <returns></returns>
        public bool RefreshDevices(out bool cameraIsConnected)
        {
            cameraIsConnected = true;
            _cameraReconnected = false;
            // A pending close wins over detection. The device is closed and false is returned,
            // which SyncCamera treats as a disconnection.
            if (_cameraNeedsToClose)
            {
                cameraIsConnected = true;
                Close();
                return false;
            }

            uint deviceCount = 1;


            //  Refresh the count of connected portable devices (including cameras)
            _devMgr.RefreshDeviceList();

            // Figure out how many WPD devices are connected to the system
            _devMgr.GetDevices(null, ref deviceCount);

            // No devices is not an error here: the method returns true and reports the state
            // through cameraIsConnected.
            if (deviceCount == 0)
            {
                cameraIsConnected = false;
                return true;
            }
            else  //  Camera is connected - first detect

            {
                // Detect if camera was disconnected and had to be rebuilt
                if ((_portableDeviceCamera == null) && (_cameraList.Count >= 0))
                {
                    _cameraReconnected = true;
                    BuildCameraList();
                    return true;
                }
                else  //  We can now check the number of devices and ensure that it matches when the WPD was created.  
                    if (deviceCount != _cameraList.Count)

                {
                    return true;
                }

                return true;
            }
        }

        //  Creates and builds the camera list objects.  Called at startup
        public void BuildCameraList()
        {
            if (_cameraNeedsToClose)
            {
                Close();
                _lastException = null;
                throw new Exception("Camera disconnected");
            }

            int cameraIndex = 0;
            try
            {
                // Clearing first means a rebuild never keeps entries from an earlier call. If an
                // exception stops the loop, the list holds only the cameras added before it.
                _cameraList.Clear();  // Had to move this from the end of the "if" section

                // Created once and reused. RefreshDevices calls it without a null check, so
                // BuildCameraList must have run first, which the constructor ensures.
                if (_devMgr == null)  // Only create device manager once
                {
                    // First create a Portable Device Manager object
                    _devMgr = new PortableDeviceManager();
                }

                // Next figure out how many WPD devices are connected to the system
                uint deviceCount = 1;
                // The first call only counts the devices; the second call fills an array of
                // exactly that size with device IDs.
                _devMgr.GetDevices(null, ref deviceCount);

                if (deviceCount > 0)
                {
                    // Next get all listed WPD device information per normal
                    string[] devices = new string[deviceCount];
                    _devMgr.GetDevices(devices, ref deviceCount);
                    for (int ndxDevices = 0; ndxDevices < deviceCount; ndxDevices++)
                    {
                        // Get the Friendly ID of this device
                        string friendlyName = "";
                        friendlyName = GetFriendlyName(_devMgr, devices, ndxDevices);

                        // The match is a case-insensitive substring test on the manufacturer.
                        // Devices from any other maker are left out of the list. Each test queries
                        // the device manager again.
                        if (GetManufacturer(_devMgr, devices, ndxDevices).ToUpper().Contains("NIKON")
                            || GetManufacturer(_devMgr, devices, ndxDevices).ToUpper().Contains("CANON")
                            || GetManufacturer(_devMgr, devices, ndxDevices).ToUpper().Contains("SONY"))
                        {
                            // Add this camera to the list
                            CameraListItem cameraListItem;
                            cameraListItem = new CameraListItem();
                            cameraListItem._cameraIndex = cameraIndex;
                            cameraListItem._cameraName = friendlyName;
                            cameraListItem._cameraDeviceID = devices[ndxDevices];
                            cameraListItem._cameraDescription = GetDescription(_devMgr, 
                                devices, ndxDevices);
                            cameraListItem._cameraManufacturer = GetManufacturer(_devMgr, 
                                devices, ndxDevices);


                            _cameraList.Add(cameraListItem);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The new exception carries only the message, so the original stack trace is
                // available only through _lastException.
                string message =
                    string.Format("Error in BuildCameraList() - {0}", ex.Message);
                _lastException = ex;
                throw new Exception(message);
            }  // End of catch block
        }


        //  Called within BuildCameraList()
        // Get the friendly name of the WPD device
        private string GetFriendlyName(PortableDeviceManager _devMgr, string[] deviceIDs, int ndxDevices)
        {
            string tempString = ""; // The string we will return for success
            uint strCount = 0;

            try
            {
                // The first call with a null buffer returns the needed length in strCount. The
                // second call fills a buffer of that length.
                _devMgr.GetDeviceFriendlyName(deviceIDs[ndxDevices], null, ref strCount);
                ushort[] friendlyName = new ushort[strCount];
                _devMgr.GetDeviceFriendlyName(deviceIDs[ndxDevices], friendlyName, ref strCount);
                for (int ndx = 0; ndx < strCount; ndx++)
                {
                    // Convert from a ushort to a char
                    tempString += Convert.ToChar(friendlyName[ndx]);
                }

                // If camera library dll returns a NULL character at the end of the string 
                // we need to remove it, otherwise the NULL will be displayed as part  
                // of the string in the textbox.
                if (tempString[tempString.Length - 1] == '\0')
                {
                    tempString = tempString.Remove(tempString.Length - 1);
                }
            }
            catch (Exception ex)
            {
                string message =
                    string.Format("Error in GetFriendlyName() - {0}", ex.Message);
                _lastException = ex;
                throw new Exception(message);
            }  // End of catch block

            return tempString;
        }

        //  Used in the camera list
        // Get the description of the WPD device
        private string GetDescription(PortableDeviceManager _devMgr, string[] deviceIDs, int ndxDevices)
        {
            string tempString = ""; // The string we will return for success
            uint strCount = 0;

            try
            {
                _devMgr.GetDeviceDescription(deviceIDs[ndxDevices], null, ref strCount);
                ushort[] description = new ushort[strCount];
                _devMgr.GetDeviceDescription(deviceIDs[ndxDevices], description, ref strCount);
                for (int ndx = 0; ndx < strCount; ndx++)
                {
                    // Convert from a ushort to a char
                    tempString += Convert.ToChar(description[ndx]);
                }

                // If camera library dll returns a NULL character at the end of the string 
                // we need to remove it, otherwise the NULL will be displayed as part  
                // of the string in the textbox.
                if (tempString[tempString.Length - 1] == '\0')
                {
                    tempString = tempString.Remove(tempString.Length - 1);
                }
            }
            catch (Exception ex)
            {
                string message =
                    string.Format("Error in GetDescription() - {0}", ex.Message);
                _lastException = ex;
                throw new Exception(message);
            }  // End of catch block

            return tempString;
        }

        //  Used in the camera list
        // Get the manufacturer of the WPD device
        private string GetManufacturer(PortableDeviceManager _devMgr, string[] deviceIDs, int ndxDevices)
        {
            string tempString = ""; // The string we will return for success
            uint strCount = 0;

            try
            {
                _devMgr.GetDeviceManufacturer(deviceIDs[ndxDevices], null, ref strCount);
                ushort[] manufacturer
                    = new ushort[strCount];
                _devMgr.GetDeviceManufacturer(deviceIDs[ndxDevices], manufacturer, ref strCount);
                for (int ndx = 0; ndx < strCount; ndx++)
                {
                    // Convert from a ushort to a char
                    tempString += Convert.ToChar(manufacturer[ndx]);
                }

                // If camera library dll returns a NULL character at the end of the string 
                // we need to remove it, otherwise the NULL will be displayed as part  
                // of the string in the textbox.
                if (tempString[tempString.Length - 1] == '\0')
                {
                    tempString = tempString.Remove(tempString.Length - 1);
                }
            }
            catch (Exception ex)
            {
                string message =
                    string.Format("Error in GetManufacturer() - {0}", ex.Message);
                _lastException = ex;
                throw new Exception(message);
            }  // End of catch block

            return tempString;
        }

        
        //  Called after RefreshDevices()
        /// <summary>
        /// Selects the camera based on the value of selectedCameraIndex.
        /// Checks for camera disconnection.
        /// Invalid selectedCameraIndex could not have gotten this far.
        /// Creates a new _portableDevice, based on Guid(CLSID_PortableDevice).
        /// Open a connection to the device, with a populated PortableDeviceValues 
        /// object containing information about your application to share with the device.
        /// </summary>
        /// <param name="selectedCameraIndex"></param>
        /// <returns></returns>

        public void SelectCamera(int selectedCameraIndex)
        {
            if (_cameraNeedsToClose)
            {
                Close();
                _lastException = null;
                throw new Exception("Camera disconnected");
            }

            try
            {
                // An out-of-range index does not throw. It closes any open device and leaves
                // _selectedCameraListItem as it was.
                if (selectedCameraIndex < 0 || selectedCameraIndex >= _cameraList.Count)
                {
                    // Invalid index (0, at this point, with -1 used elsewhere to implement a set
                    // all cameras, although we never take that path)
                    Close();
                }
                else  //  Valid camera....
                {
                    // a camera already open is closed before the new one is opened
                    Close();
                    _portableDeviceCamera = new PortableDevice();

                    // Get the selected camera info at the index passed in
                    _selectedCameraListItem = _cameraList[selectedCameraIndex];

                    // New Vista-style Camera API setup
                    PortableDeviceApiLib.IPortableDeviceValues clientInformation = (PortableDeviceApiLib.IPortableDeviceValues)new PortableDeviceValues();
                    clientInformation.SetStringValue(ref PortableDevicePKeys.WPD_CLIENT_NAME, _selectedCameraListItem._cameraName);
                    Version version = Assembly.GetExecutingAssembly().GetName().Version;
                    clientInformation.SetUnsignedIntegerValue
(ref PortableDevicePKeys.WPD_CLIENT_MAJOR_VERSION, (uint)version.Major);
                    clientInformation.SetUnsignedIntegerValue
(ref PortableDevicePKeys.WPD_CLIENT_MINOR_VERSION, (uint)version.Minor);
                    clientInformation.SetUnsignedIntegerValue
(ref PortableDevicePKeys.WPD_CLIENT_REVISION, (uint)version.Revision);

                    // Open a connection to the device, with a populated
                    // PortableDeviceValues object filled with information about
                    // our application.  
                    _portableDeviceCamera.Open(_selectedCameraListItem._cameraDeviceID,
                        clientInformation);

                    // Mark the flag so we don't call Open() again on this camera
                    _cameraIsOpen = true;
                }
            }
            catch (Exception ex)
            {
                // Dropping the reference makes later calls fail early with "Camera not detected"
                // instead of using a half-opened device.
                _portableDeviceCamera.Close();
                _portableDeviceCamera = null;
                string message =
                    string.Format("Error in SelectCamera({0}) - {1}", selectedCameraIndex, ex.Message);
                _lastException = ex;
                throw new Exception(message);
            }  // End of catch block
        }

        #region " Camera Comm Functions "

       
        //  One issue is that Synch can take some time!
        public bool SyncCamera()
        {
            if (_cameraNeedsToClose)
            {
                Close();
                _lastException = null;
                throw new Exception("Camera disconnected");
            }

            try
            {
                bool _cameraIsConnected;
                bool result = RefreshDevices(out _cameraIsConnected);
                if (!result)
                {
                    throw new Exception("Camera disconnected");
                }

                if (!_cameraIsConnected)
                {
                    throw new Exception("Camera disconnected");
                }

                // Syncing only confirms the connection and resets the offset to zero.
                _cameraTimeOffset = TimeSpan.Zero;
            }
            catch (Exception ex)
            {
                string message =
                    string.Format("Unable to sync camera.  Check connection - {0}", ex.Message);
                _lastException = ex;
                throw new Exception(message);
            }


            // Successfully synced the cameras
            return true;
        }


 
        #region   " File Transfer Functions "

        static private string GetObjectName(ref IPortableDeviceContent content, string parentID)
        {
            string filename;
            IPortableDeviceProperties properties;
            content.Properties(out properties);

            GetStringValueForKey(properties, parentID, PortableDevicePKeys.WPD_OBJECT_NAME, 
                out filename);
            return filename;
        }


        static private string GetObjectContentType(ref IPortableDeviceContent content, string parentID)
        {
            string contentType;
            IPortableDeviceProperties properties;
            content.Properties(out properties);

            GetStringValueForKey(properties, parentID, PortableDevicePKeys.WPD_OBJECT_CONTENT_TYPE, 
                out contentType);
            return contentType;
        }


        static private void GetStringValueForKey(IPortableDeviceProperties deviceProperties,
            string parentID,
            PortableDeviceApiLib._tagpropertykey key,
            out string stringValue)
        {
            // Create a key collection for the key we want
            PortableDeviceApiLib.IPortableDeviceKeyCollection keyCollection = (PortableDeviceApiLib.IPortableDeviceKeyCollection)new PortableDeviceKeyCollection();
            keyCollection.Add(ref key);

            // Get properties for the queried key
            PortableDeviceApiLib.IPortableDeviceValues propertyValues = null;
            // The key collection holds a single key, so only that property is fetched.
            // GetStringValue throws if the device did not return it.
            deviceProperties.GetValues(parentID, keyCollection, out propertyValues);

            propertyValues.GetStringValue(ref key, out stringValue);
        }



        public List<PortableDeviceObjectInfo> GetImageObjectInfo(string parentObjectID,
            bool lookInSubdirectories)
        {
            if (_cameraNeedsToClose)
            {
                Close();
                _lastException = null;
                throw new Exception("Camera disconnected");
            }

            if (_portableDeviceCamera == null)
            {
                string message = string.Format("Camera not detected.\n (GetImageObjectInfo)");
                _lastException = null;
                throw new Exception(message);
            }

            List<PortableDeviceObjectInfo> imageObjectInfo = null;
            try
            {
                IPortableDeviceContent content;

                // Setup to read the parent folder
                _portableDeviceCamera.Content(out content);
                imageObjectInfo = new List<PortableDeviceObjectInfo>();

                // Call the recursive function to get all files under the parent directory
                GetImageObjectInfoForObjectID(ref content, parentObjectID, lookInSubdirectories, 
                    ref imageObjectInfo, 1);
            }
            catch (Exception ex)
            {
                string message =
                 string.Format("Unable to communicate with camera.  Check connection.\n  In GetImageObjectInfo({0}) - {1}", parentObjectID, ex.Message);
                _lastException = ex;
                throw new Exception(message);
            }  // End of catch block

            return imageObjectInfo;
        }




        // Called within GetImageObjectInfo()
        private void GetImageObjectInfoForObjectID(ref IPortableDeviceContent content,
            string parentObjectID, bool lookInSubdirectories, 
            ref List<PortableDeviceObjectInfo> portableDeviceObjectInfoList, int objectIDLevel)
        {
            // Get the IEnumPortableDeviceObjectIDs interface so we can get the  
            // object IDs on the device
            IEnumPortableDeviceObjectIDs enumObjectIDs;
            // Flags 0 and a null filter enumerate all direct children of parentObjectID.
            content.EnumObjects(0, // Flags are unused
                parentObjectID,    // Starting from the passed in object
                null,              // Filter is unused
                out enumObjectIDs);

            // Call Next() to get the object identifiers (which are just 
            // strings), one at a time
            uint fetchedObjectIDs = 0;
            do
            {
                string objectID;
                // Fetches one ID per call. When fetchedObjectIDs comes back 0 the folder is
                // exhausted and the loop ends.
                enumObjectIDs.Next(1,             // Number of objects to request
                    out objectID,                 // Object IDs array
                    ref fetchedObjectIDs);        // Actual number request, returned

                // Jump out of the current loop if the function returns 
                //  on the last object in the folder list 
                if (fetchedObjectIDs == 0) break;
                {
                    string objectName;  // The file name
                    objectName = GetObjectName(ref content, objectID);

                    // The content type comes back as a GUID in braces; strip the braces
                    string objectContentType = GetObjectContentType(ref content, objectID);
                    // The content type arrives as a GUID in braces, and Guid.ToString() gives no
                    // braces, so the first and last characters are dropped to make the two
                    // comparable. For example "{AB12-...-CD34}" becomes "AB12-...-CD34". The
                    // comparisons below ignore case, so hex digits in either case match.
                    objectContentType = objectContentType.Substring(1, objectContentType.Length - 2);

                    // Save object structure info in the image 
                    // object info struct
                    PortableDeviceObjectInfo portableDeviceObjectInfo = new PortableDeviceObjectInfo();
                    portableDeviceObjectInfo._objectID = objectID;
                    portableDeviceObjectInfo._filename = objectName;
                    portableDeviceObjectInfo._subdirLevel = objectIDLevel;
                    portableDeviceObjectInfo._objectContentType = objectContentType;

                    // Assign True/False 
                    string imageContentType = PortableDeviceGuids.WPD_CONTENT_TYPE_IMAGE.ToString();
                    if (objectContentType.Equals(imageContentType, StringComparison.CurrentCultureIgnoreCase))
                    {
                        portableDeviceObjectInfo._isFile = true;
                    }
                    else
                    {
                        portableDeviceObjectInfo._isFile = false;
                    }

                    portableDeviceObjectInfo._parentObjectID = parentObjectID;

                    // The entry is added before its children are enumerated, so the list is in
                    // pre-order: each folder comes before everything inside it.
                    portableDeviceObjectInfoList.Add(portableDeviceObjectInfo);

                    // RECURSION HERE...
                    // Is this a sub folder?
                    string folderContentType = PortableDeviceGuids.WPD_CONTENT_TYPE_FOLDER.ToString();
                    string functionalObjectContentType = PortableDeviceGuids.WPD_CONTENT_TYPE_FUNCTIONAL_OBJECT.ToString();
                    if (objectContentType.Equals(functionalObjectContentType, StringComparison.CurrentCultureIgnoreCase))
                    {
                        portableDeviceObjectInfo._isFile = false;
                    }

                    // With lookInSubdirectories, both folders and functional objects are walked,
                    // because storage roots on the device are functional objects that contain the
                    // folders. Each level down adds 1 to _subdirLevel.
                    if (lookInSubdirectories && (objectContentType.Equals(folderContentType, StringComparison.CurrentCultureIgnoreCase) ||
                        objectContentType.Equals(functionalObjectContentType, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        // RECURSION - Call this routine with sub folder ID as parent
                        GetImageObjectInfoForObjectID(ref content, objectID, lookInSubdirectories,
                            ref portableDeviceObjectInfoList, objectIDLevel + 1);
                    }
                }
            }
            while (fetchedObjectIDs > 0);
        }


        public bool CopyObject(string sourceObjectID, string destinationFilename)
        {
            if (_cameraNeedsToClose)
            {
                Close();
                _lastException = null;
                throw new Exception("Camera disconnected");
            }

            if (_portableDeviceCamera == null)
            {
                string message = string.Format("Camera not detected. (CopyObject)");
                _lastException = null;
                throw new Exception(message);
            }

            try
            {
                IPortableDeviceContent content;

                // Setup to read the parent folder
                _portableDeviceCamera.Content(out content);

                // Src for transfer
                IPortableDeviceResources resources;

                // Returns an IPortableDeviceResources interface used to access object resources
                content.Transfer(out resources);        // Gives a new stream for camera image, for src

                uint optimalTransferSizeBytes = 0;
                PortableDeviceApiLib.IStream retrievedFileStream = null;

                // The device fills optimalTransferSizeBytes, and that value becomes the buffer
                // size for StreamCopy.
                resources.GetStream(sourceObjectID, ref PortableDevicePKeys.WPD_RESOURCE_DEFAULT,
                    (uint)StgmConstants.STGM_READ, ref optimalTransferSizeBytes, out retrievedFileStream);

                PortableDeviceApiLib.IStream finalFileStream = null;
                // STGM_WRITE | STGM_CREATE (1 | 4096 = 4097) creates the file, or replaces it if
                // it already exists. With PreserveSig false, a failing HRESULT surfaces as an
                // exception.
                SHCreateStreamOnFile(destinationFilename, StgmConstants.STGM_WRITE | StgmConstants.STGM_CREATE, 
                    ref finalFileStream);

                uint returnBytesRead = 0;
                // This does the transfer from source to dest stream
                if (!StreamCopy(ref finalFileStream, ref retrievedFileStream, 
                    optimalTransferSizeBytes, ref returnBytesRead))
                {
                    throw new Exception("The image transfer stopped part way.");
                }

                // Commit must run before the stream is released so the written data reaches the
                // file.
                finalFileStream.Commit((uint)StgcConstants.STGC_DEFAULT);

                Marshal.ReleaseComObject(finalFileStream);
                Marshal.ReleaseComObject(retrievedFileStream);
            }
            catch (Exception ex)
            {
                string message = string.Format("Check camera and/or connection.  Unable to copy image.\n CopyObject({0}, {1}) - {2}", sourceObjectID, destinationFilename, ex.Message);
                _lastException = ex;
                throw new Exception(message);
            }

            // Successfully transferred the file from the camera to the dest using the camera index
            return true;
        }


        public bool StreamCopy(ref PortableDeviceApiLib.IStream destinationIStream, ref PortableDeviceApiLib.IStream sourceIStream, 
            uint transferSizeBytes, ref uint returnBytesWritten)
        {
            // Create a temporary buffer for doing the transfer
            byte[] temporaryBuffer = new byte[transferSizeBytes];

            if (temporaryBuffer != null)
            {
                try
                {
                    // Copy the contents from the src stream to the dest stream,
                    // one buffer at a time, until nothing more is read from the camera.
                    uint totalBytesRead = 0;
                    uint totalBytesWritten = 0;

                    uint retrieveBytes = 0;
                    uint bytesWritten = 0;
                    do
                    {
                        try
                        {
                            // Each pass reads at most transferSizeBytes and writes only the bytes
                            // just read. For example, with a 262144-byte transfer size, a
                            // 600000-byte photo takes reads of 262144, 262144 and 75712 bytes,
                            // then a read of 0 ends the loop.
                            sourceIStream.RemoteRead(out temporaryBuffer[0],  // Read into temporary buffer
                                transferSizeBytes,              // Read this much
                                out retrieveBytes);             // Tells you how much read
                        }
                        catch
                        {
                            // A failed read or write returns false instead of throwing, so the
                            // destination may hold a partial file.
                            return false;
                        }

                        totalBytesRead += retrieveBytes;

                        try
                        {
                            destinationIStream.RemoteWrite(ref temporaryBuffer[0],  // Write from temporary buffer
                                retrieveBytes,                // Bytes read in last read from camera
                                out bytesWritten);            // Tells us how much actually written
                        }
                        catch
                        {
                            return false;
                        }

                        totalBytesWritten += bytesWritten;
                    }
                    while (retrieveBytes > 0); 
                    // Continue until we have read zero bytes from cam


                    // Check if the calling function wants to know the actual number of
                    // bytes that were written to the other stream.  
                    if (returnBytesWritten != 0)
                        returnBytesWritten = totalBytesWritten;

                    temporaryBuffer = null;  // Making way...
                }
                catch (Exception ex)
                {
                    string message =
                        string.Format("Unable to copy image. Check camera and/or connection.\n In StreamCopy() - {0}", ex.Message);
                    _lastException = ex;
                    throw new Exception(message);
                }  // End of catch block
            }  // End if block
            else
            {
                string message =
                    string.Format("In StreamCopy() - Failed to allocate {0} bytes for " +
                    "the temporary transfer buffer.\n May need to restart computer.", transferSizeBytes);
                _lastException = null;
                throw new Exception(message);
            }

            return true;
        }


public bool DeleteObject(string deleteObjectID)
        {
            if (_cameraNeedsToClose)
            {
                Close();
                _lastException = null;
                throw new Exception("Camera disconnected");
            }

            if (_portableDeviceCamera == null)
            {
                string message = string.Format("Camera not detected in (DeleteObject).\n Check camera and/or connection.");
                _lastException = null;
                throw new Exception(message);
            }

            // Delete the object, but leave the empty directory.
            try
            {
                // Prepare Collections
                PortableDeviceApiLib.IPortableDevicePropVariantCollection objectIDs = (PortableDeviceApiLib.IPortableDevicePropVariantCollection)new PortableDevicePropVariantCollection();
                PortableDeviceApiLib.IPortableDevicePropVariantCollection delResults = (PortableDeviceApiLib.IPortableDevicePropVariantCollection)new PortableDevicePropVariantCollection();

                // Acquire object
                IPortableDeviceContent content;
                _portableDeviceCamera.Content(out content);

                // Get resources
                IPortableDeviceResources resources;
                content.Transfer(out resources);

                // Add an object id to be deleted - passed in
                PropVariant propVariant = new PropVariant();
                // VT_LPWSTR (31) marks pointerValue as a UTF-16 string in CoTaskMem memory, which
                // is where StringToCoTaskMemUni places the copy.
                propVariant.variantType = (ushort)VarEnum.VT_LPWSTR;   // "vt = 31;  //VT_LPWSTR
                propVariant.pointerValue = Marshal.StringToCoTaskMemUni(deleteObjectID);

                PortableDeviceApiLib.tag_inner_PROPVARIANT tagPropVariant = PropVariantToTagInnerPropVariant(ref propVariant);

                objectIDs.Add(ref tagPropVariant);  // Add the deletObject string

                // Delete object
                content.Delete((uint)PortableDeviceApiLib.tagPORTABLE_DEVICE_DELETE_OPTION.
                    PORTABLE_DEVICE_DELETE_WITH_RECURSION, objectIDs, ref delResults);
                Marshal.FreeCoTaskMem(propVariant.pointerValue);

                // Free resources, only from objectIDs collection and delResults collection
                objectIDs.Clear();
                delResults.Clear();
            }
            catch (Exception ex)
            {
                string message =
                    string.Format("Error in DeleteObject({0}) - {1}", deleteObjectID, ex.Message);
                _lastException = ex;
                throw new Exception(message); ;
            }  // End of catch block

            return true;
        }
        #endregion

        /// <summary>
        /// Copies the struct into unmanaged memory and reads it back as the interop PROPVARIANT
        /// type. This relies on PropVariant having the same layout as tag_inner_PROPVARIANT.
        /// </summary>
        private static PortableDeviceApiLib.tag_inner_PROPVARIANT PropVariantToTagInnerPropVariant(ref PropVariant propVariant)
        {
            IntPtr ptagInnerPV = Marshal.AllocHGlobal(Marshal.SizeOf(propVariant));
            Marshal.StructureToPtr(propVariant, ptagInnerPV, false);

            PortableDeviceApiLib.tag_inner_PROPVARIANT tagInnerPV = (PortableDeviceApiLib.tag_inner_PROPVARIANT)Marshal.PtrToStructure(ptagInnerPV, typeof(PortableDeviceApiLib.tag_inner_PROPVARIANT));
            Marshal.FreeHGlobal(ptagInnerPV);
            return tagInnerPV;
        }



        #endregion




        #region " Class supporting delegates, etc... "

        /// <summary>
        /// Keeps track of the names, indices, and WPD device ID, etc. of the cameras
        /// </summary>
        public struct CameraListItem
        {
            /// <summary>
            /// _cameraDeviceID is the device ID string that SelectCamera passes to Open.
            /// </summary>
            public string _cameraName;
            public int _cameraIndex;
            public string _cameraDeviceID;
            public string _cameraDescription;
            public string _cameraManufacturer;
        }

        public struct PortableDeviceObjectInfo
        {
            public string _objectID;
            public string _parentObjectID;
            public string _filename;
            public int _subdirLevel;
            /// <summary>
            /// True only when the content type is the WPD image type; folders and all other objects
            /// are false.
            /// </summary>
            public bool _isFile;
            public string _objectContentType;
        }


        //  Used in CopyObject() to set flags
        [Flags]
        public enum StgmConstants
        {
            /// <summary>
            /// STGM_READ, STGM_FAILIFTHERE and STGM_DIRECT are all 0, so adding them to a mode
            /// changes nothing. Read-only access is simply the absence of the write bits.
            /// </summary>
            STGM_READ = 0,
            STGM_WRITE = 1,
            STGM_READWRITE = 2,
            STGM_SHARE_DENY_NONE =64,
            STGM_SHARE_DENY_READ =48,
            STGM_SHARE_DENY_WRITE =32,
            STGM_SHARE_EXCLUSIVE =16,
            STGM_PRIORITY =262144,
            STGM_CREATE =4096,
            STGM_CONVERT = 131072,   // Used for object conversion
            STGM_FAILIFTHERE = 0,
            STGM_DIRECT = 0,
            STGM_TRANSACTED = 65536,
            STGM_NOSCRATCH =1048576,
            STGM_NOSNAPSHOT =2097152,
            STGM_SIMPLE =134217728,
            STGM_DIRECT_SWMR =4194304,
            STGM_DELETEONRELEASE =67108864
        }



        // Commit flags
        public enum StgcConstants
        {
            /// <summary>
            /// STGC_DEFAULT (0) asks for a plain commit with no special behaviour.
            /// </summary>
            STGC_DEFAULT = 0,
            STGC_OVERWRITE = 1,
            STGC_ONLYIFCURRENT = 2,
            STGC_DANGEROUSLYCOMMITMERELYTODISKCACHE = 4,
            STGC_CONSOLIDATE = 8
        }


#region " Import Functions "

        //
        // Create a file or open a file
        //
        // other ways to create an object (without TRANSFER mechanism):
        //      SHCreateStreamOnFile
        //      IStorage::CreateStream
        //
        [DllImport("shlwapi.dll", EntryPoint = "SHCreateStreamOnFileW", ExactSpelling = true, CharSet = CharSet.Unicode, PreserveSig = false)]
        private static extern void SHCreateStreamOnFile(
            string                      fileName,   // name for the file
            StgmConstants            mode,       // file mode
            ref PortableDeviceApiLib.IStream stream);    // out: stream to be used to transfer the object                    
#endregion
        #endregion

    } // End of class PortableCamera
}
