/*
 * Declares managed COM interop views of Direct2D and Direct3D 11 interfaces so managed code can
 * call native geometry, blob and device objects through their vtables. Each interface is keyed by
 * its GUID and derives only from IUnknown, so every method slot is matched by declaration order
 * alone. Inherited native methods are therefore restated at the top of each interface. Methods
 * marked PreserveSig return the native value as is. The others have any failing HRESULT turned
 * into an exception by the runtime.
 */
namespace DevExpress.Utils.DirectXPaint {

    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Runtime.Versioning;
    using System;
    
    /// <summary>
    /// COM interop does not support interface inheritance here, so the methods from the native base
    /// interfaces come first and in their native order. Moving, adding or removing any line shifts
    /// every later slot, and calls then land on the wrong native function.
    /// </summary>
    [ComImport, ComVisible(true), CLSCompliant(false), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2cd906bb-12e2-11dc-9fed-001143a055f9")]
    public interface ID2D1TransformedGeometry {

        /// <summary>
        /// PreserveSig keeps the native signature as declared, so no HRESULT is checked and the
        /// factory arrives straight through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetFactory(out ID2D1Factory factory);
        /// <summary>
        /// The matrix is passed by ref because the native side takes a pointer to it, so a copy is
        /// not marshalled by value.
        /// </summary>
        void GetBounds(ref D2D_MATRIX_3X2_F worldTransform, out D2D_RECT_F bounds);
        void GetWidenedBounds(float strokeWidth, ID2D1StrokeStyle strokeStyle, ref D2D_MATRIX_3X2_F worldTransform, float flatteningTolerance, out D2D_RECT_F bounds);
        /// <summary>
        /// The hit-test result comes back through the out bool. Without PreserveSig, a failing call
        /// throws instead of leaving that value unset.
        /// </summary>
        void StrokeContainsPoint(D2D_POINT_2F point, float strokeWidth, ID2D1StrokeStyle strokeStyle, ref D2D_MATRIX_3X2_F worldTransform, float flatteningTolerance, out bool contains);
        void FillContainsPoint(D2D_POINT_2F point, ref D2D_MATRIX_3X2_F worldTransform, float flatteningTolerance, out bool contains);
        void CompareWithGeometry(ID2D1Geometry inputGeometry, ref D2D_MATRIX_3X2_F inputGeometryTransform, float flatteningTolerance, out D2D1_GEOMETRY_RELATION relation);
        /// <summary>
        /// Results are written into the supplied sink rather than returned, so the caller owns the
        /// sink and reads it after the call.
        /// </summary>
        void Simplify(D2D1_GEOMETRY_SIMPLIFICATION_OPTION simplificationOption, ref D2D_MATRIX_3X2_F worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink geometrySink);
        void Tessellate(ref D2D_MATRIX_3X2_F worldTransform, float flatteningTolerance, ID2D1TessellationSink tessellationSink);
        void CombineWithGeometry(ID2D1Geometry inputGeometry, D2D1_COMBINE_MODE combineMode, ref D2D_MATRIX_3X2_F inputGeometryTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink geometrySink);
        void Outline(ref D2D_MATRIX_3X2_F worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink geometrySink);
        void ComputeArea(ref D2D_MATRIX_3X2_F worldTransform, float flatteningTolerance, out float area);
        void ComputeLength(ref D2D_MATRIX_3X2_F worldTransform, float flatteningTolerance, out float length);
        /// <summary>
        /// Both the point and its unit tangent are filled in one call, at the distance given by
        /// length along the transformed path.
        /// </summary>
        void ComputePointAtLength(float length, ref D2D_MATRIX_3X2_F worldTransform, float flatteningTolerance, out D2D_POINT_2F point, out D2D_POINT_2F unitTangentVector);
        void Widen(float strokeWidth, ID2D1StrokeStyle strokeStyle, ref D2D_MATRIX_3X2_F worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink geometrySink);
        /// <summary>
        /// GetSourceGeometry and GetTransform are specific to the transformed geometry, so they sit
        /// after every base-interface method to match their vtable slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetSourceGeometry(out ID2D1Geometry sourceGeometry);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetTransform(out D2D_MATRIX_3X2_F transform);
    }

    /// <summary>
    /// Holds a block of native memory, typically shader bytecode. Its two members give the address
    /// and length of that block.
    /// </summary>
    [ComImport, ComVisible(true), CLSCompliant(false), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8BA5FB08-5195-40e2-AC58-0D989C3A0102"), SuppressUnmanagedCodeSecurity, SecuritySafeCritical]
    public interface ID3D10Blob {
        /// <summary>
        /// The pointer refers to memory owned by the blob. It stays meaningful only while the blob
        /// object is alive.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr GetBufferPointer();
        /// <summary>
        /// UIntPtr matches a pointer-sized native length. It is 4 bytes in a 32-bit process and 8
        /// in a 64-bit one. Its type lines up with the bytecodeLength parameter of
        /// ID3D11Device.CreatePixelShader, so the pair can be passed straight through.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        UIntPtr GetBufferSize();
    }

    /// <summary>
    /// The first four methods belong to the native device-child base and must stay first.
    /// GetDataSize follows in the derived slot.
    /// </summary>
    [ComImport, ComVisible(true), CLSCompliant(false), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4b35d0cd-1e15-4258-9c98-1b1333f6dd3b"), SuppressUnmanagedCodeSecurity, SecurityCritical]
    public interface ID3D11Asynchronous {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetDevice([Out] out ID3D11Device ppDevice);
        /// <summary>
        /// pDataSize goes in as the buffer capacity in bytes and comes back updated by the native
        /// side. The byte array is marshalled as a plain C array.
        /// </summary>
        void GetPrivateData([In] ref Guid guid, [In, Out] ref uint pDataSize, [Out, MarshalAs(UnmanagedType.LPArray)] byte[] pData);
        void SetPrivateData([In] ref Guid guid, [In] uint dataSize, [In, MarshalAs(UnmanagedType.LPArray)] byte[] pData);
        void SetPrivateDataInterface([In] ref Guid guid, [In, MarshalAs(UnmanagedType.IUnknown)] object pData);
        /// <summary>
        /// GetDataSize returns the size directly rather than through an HRESULT, which is why
        /// PreserveSig is required here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        uint GetDataSize();
    }

    /// <summary>
    /// The shared device-child methods are restated in the same order as in the other Direct3D 11
    /// interfaces. Only the last slot differs.
    /// </summary>
    [ComImport, ComVisible(true), CLSCompliant(false), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("75b68faa-347d-4159-8f45-a0640f01cd9a"), SuppressUnmanagedCodeSecurity, SecurityCritical]
    public interface ID3D11BlendState {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetDevice([Out] out ID3D11Device ppDevice);
        void GetPrivateData([In] ref Guid guid, [In, Out] ref uint pDataSize, [Out, MarshalAs(UnmanagedType.LPArray)] byte[] pData);
        void SetPrivateData([In] ref Guid guid, [In] uint dataSize, [In, MarshalAs(UnmanagedType.LPArray)] byte[] pData);
        void SetPrivateDataInterface([In] ref Guid guid, [In, MarshalAs(UnmanagedType.IUnknown)] object pData);
        /// <summary>
        /// The description comes back as a raw pointer, so the caller must read the native
        /// structure itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetDesc([Out] out IntPtr desc);
    }

    /// <summary>
    /// After the device-child methods come the resource methods (GetType and the eviction-priority
    /// pair) and then the buffer's own GetDesc, in native slot order.
    /// </summary>
    [ComImport, ComVisible(true), CLSCompliant(false), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("48570b85-d1ee-4fcd-a250-eb350722b037"), SuppressUnmanagedCodeSecurity, SecurityCritical]
    public interface ID3D11Buffer {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetDevice([Out] out ID3D11Device ppDevice);
        void GetPrivateData([In] ref Guid guid, [In, Out] ref uint pDataSize, [Out, MarshalAs(UnmanagedType.LPArray)] byte[] pData);
        void SetPrivateData([In] ref Guid guid, [In] uint dataSize, [In, MarshalAs(UnmanagedType.LPArray)] byte[] pData);
        void SetPrivateDataInterface([In] ref Guid guid, [In, MarshalAs(UnmanagedType.IUnknown)] object pData);
        /// <summary>
        /// With PreserveSig and an out parameter, the dimension is written directly and no
        /// exception can arise from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetType([Out] out D3D11_RESOURCE_DIMENSION dimension);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetEvictionPriority([In] uint evictionPriority);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        uint GetEvictionPriority();
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetDesc([Out] out IntPtr desc);
    }

    /// <summary>
    /// The device-child methods come first, then GetContextFlags, which returns its flags directly.
    /// </summary>
    [ComImport, ComVisible(true), CLSCompliant(false), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("a24bc4d1-769e-43f7-8013-98ff566c18e2"), SuppressUnmanagedCodeSecurity, SecurityCritical]
    public interface ID3D11CommandList {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetDevice([Out] out ID3D11Device ppDevice);
        void GetPrivateData([In] ref Guid guid, [In, Out] ref uint pDataSize, [Out, MarshalAs(UnmanagedType.LPArray)] byte[] pData);
        void SetPrivateData([In] ref Guid guid, [In] uint dataSize, [In, MarshalAs(UnmanagedType.LPArray)] byte[] pData);
        void SetPrivateDataInterface([In] ref Guid guid, [In, MarshalAs(UnmanagedType.IUnknown)] object pData);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        uint GetContextFlags();
    }
    
    /// <summary>
    /// There is no PreserveSig on most methods, so a failing HRESULT from creation or query calls
    /// surfaces as an exception. Many parameters are left as IntPtr, so the caller marshals those
    /// structures by hand.
    /// </summary>
    [ComImport, ComVisible(true), CLSCompliant(false), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("db6f6ddb-ac77-4e88-8253-819df9bbf140")]
    public interface ID3D11Device {
        /// <summary>
        /// The initial-data array is marshalled as a C array, and the created buffer comes back
        /// through the out parameter.
        /// </summary>
        void CreateBuffer(ref D3D11_BUFFER_DESC pDesc, [In, MarshalAs(UnmanagedType.LPArray)] D3D11_SUBRESOURCE_DATA[] pInitialData, out ID3D11Buffer ppBuffer);
        void CreateTexture1D(IntPtr pDesc, [In, MarshalAs(UnmanagedType.LPArray)] IntPtr pInitialData, out IntPtr ppTexture1D);
        /// <summary>
        /// The native method's final out parameter becomes this managed return value, because
        /// without PreserveSig the runtime maps it as the return and throws on failure.
        /// </summary>
        ID3D11Texture2D CreateTexture2D(ref D3D11_TEXTURE2D_DESC pDesc, [In, MarshalAs(UnmanagedType.LPArray)] D3D11_SUBRESOURCE_DATA[] pInitialData);
        void CreateTexture3D(IntPtr pDesc, [In, MarshalAs(UnmanagedType.LPArray)] IntPtr pInitialData, out IntPtr ppTexture3D);
        /// <summary>
        /// These view-creation methods accept the managed texture interface directly. The runtime
        /// passes the underlying COM pointer to the native call.
        /// </summary>
        void CreateShaderResourceView(ID3D11Texture2D pResource, ref D3D11_SHADER_RESOURCE_VIEW_DESC pDesc, out ID3D11ShaderResourceView ppSRView);
        void CreateUnorderedAccessView(IntPtr pResource, IntPtr pDesc, out IntPtr ppUAView);
        void CreateRenderTargetView(ID3D11Texture2D pResource, ref D3D11_RENDER_TARGET_VIEW_DESC pDesc, out ID3D11RenderTargetView ppRTView);
        void CreateDepthStencilView(IntPtr pResource, IntPtr pDesc, out IntPtr ppDepthStencilView);
        void CreateInputLayout([In, MarshalAs(UnmanagedType.LPArray)] IntPtr pInputElementDescs, uint NumElements, [In, MarshalAs(UnmanagedType.LPArray)] IntPtr pShaderBytecodeWithInputSignature, uint BytecodeLength, out IntPtr ppInputLayout);
        void CreateVertexShader([In, MarshalAs(UnmanagedType.LPArray)] IntPtr pShaderBytecode, uint BytecodeLength, IntPtr pClassLinkage, out IntPtr ppVertexShader);
        void CreateGeometryShader([In, MarshalAs(UnmanagedType.LPArray)] IntPtr pShaderBytecode, uint BytecodeLength, IntPtr pClassLinkage, out IntPtr ppGeometryShader);
        void CreateGeometryShaderWithStreamOutput([In, MarshalAs(UnmanagedType.LPArray)] IntPtr pShaderBytecode, uint bytecodeLength, [In, MarshalAs(UnmanagedType.LPArray)] IntPtr pSODeclaration, uint NumEntries, [In, MarshalAs(UnmanagedType.LPArray)] uint[] pBufferStrides, uint NumStrides, uint RasterizedStream, IntPtr pClassLinkage, out IntPtr ppGeometryShader);
        /// <summary>
        /// The bytecode pointer and UIntPtr length fit the values read from ID3D10Blob, and the
        /// resulting shader is returned as a typed interface.
        /// </summary>
        void CreatePixelShader(IntPtr shaderBytecode, UIntPtr bytecodeLength, IntPtr pClassLinkage, out ID3D11PixelShader shader);
        void CreateHullShader([In, MarshalAs(UnmanagedType.LPArray)] IntPtr pShaderBytecode, uint BytecodeLength, IntPtr pClassLinkage, out IntPtr ppHullShader);
        void CreateDomainShader([In, MarshalAs(UnmanagedType.LPArray)] IntPtr pShaderBytecode, uint BytecodeLength, IntPtr pClassLinkage, out IntPtr ppDomainShader);
        void CreateComputeShader([In, MarshalAs(UnmanagedType.LPArray)] IntPtr pShaderBytecode, uint BytecodeLength, IntPtr pClassLinkage, out IntPtr ppComputeShader);
        void CreateClassLinkage(out IntPtr ppLinkage);
        void CreateBlendState(IntPtr pBlendStateDesc, out IntPtr ppBlendState);
        void CreateDepthStencilState(IntPtr pDepthStencilDesc, out IntPtr ppDepthStencilState);
        void CreateRasterizerState(IntPtr pRasterizerDesc, out IntPtr ppRasterizerState);
        void CreateSamplerState(IntPtr pSamplerDesc, out IntPtr ppSamplerState);
        void CreateQuery(IntPtr pQueryDesc, out IntPtr ppQuery);
        void CreatePredicate(IntPtr pPredicateDesc, out IntPtr ppPredicate);
        void CreateCounter(IntPtr pCounterDesc, out IntPtr ppCounter);
        void CreateDeferredContext(uint ContextFlags, out IntPtr ppDeferredContext);
        /// <summary>
        /// The GUID selects the interface the native side hands back. It has to name an interface
        /// that the IDXGISurface declaration matches, or calls through the result will hit the
        /// wrong slots.
        /// </summary>
        void OpenSharedResource(IntPtr hResource, ref Guid ReturnedInterface, out IDXGISurface ppResource);
        void CheckFormatSupport(DXGI_FORMAT Format, out uint pFormatSupport);
        void CheckMultisampleQualityLevels(DXGI_FORMAT Format, uint SampleCount, out uint pNumQualityLevels);
        void CheckCounterInfo(IntPtr pCounterInfo);
        void CheckCounter(IntPtr pDesc, out IntPtr pType, out uint pActiveCounters, [Out, MarshalAs(UnmanagedType.BStr)] out string szName, out uint pNameLength, [Out, MarshalAs(UnmanagedType.BStr)] out string szUnits, out uint pUnitsLength, [Out, MarshalAs(UnmanagedType.BStr)] out string szDescription, out uint pDescriptionLength);
        void CheckFeatureSupport(IntPtr Feature, IntPtr pFeatureSupportData, uint FeatureSupportDataSize);
        /// <summary>
        /// The private-data methods take the GUID by value and the data as raw pointers. The size
        /// follows the same in/out capacity pattern as in the device-child interfaces.
        /// </summary>
        void GetPrivateData(Guid guid, [In, Out] ref uint pDataSize, [MarshalAs(UnmanagedType.LPArray)] out IntPtr pData);
        void SetPrivateData(Guid guid, uint DataSize, [In, MarshalAs(UnmanagedType.LPArray)] IntPtr pData);
        void SetPrivateDataInterface(Guid guid, [In, MarshalAs(UnmanagedType.IUnknown)] IntPtr pData);
        /// <summary>
        /// GetFeatureLevel and GetCreationFlags return their values directly in native code, so
        /// they carry PreserveSig. They depend on the declared return type staying as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        D3D_FEATURE_LEVEL GetFeatureLevel();
        [MethodImpl(MethodImplOptions.PreserveSig)]
        uint GetCreationFlags();
        /// <summary>
        /// Declared void without PreserveSig, so a failing removal reason is raised as an exception
        /// whose HResult carries that code. A success code returns normally.
        /// </summary>
        void GetDeviceRemovedReason();
        /// <summary>
        /// The immediate context is returned as a raw pointer, so the caller wraps it in a
        /// runtime-callable object and handles its reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetImmediateContext(out IntPtr ppImmediateContext);
        /// <summary>
        /// The call is checked for failure through its HRESULT. GetExceptionMode below instead
        /// returns the flags directly under PreserveSig.
        /// </summary>
        void SetExceptionMode(uint RaiseFlags);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        uint GetExceptionMode();
    }

}
