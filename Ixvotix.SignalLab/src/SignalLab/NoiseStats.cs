/*
 * Wraps a native TSLNoiseStats instance in a designer-visible .NET component that exposes scalar
 * settings, a bin mask, per-bin mask flags and two events. Each scalar property reads and writes
 * the native object through its handle when one exists. While no handle exists, or while temporary
 * storage is active, values are parked in a private storage object and later pushed to the native
 * side by VCL_PopulateFromStorage. The constructors and MakeVCLInstance run
 * _VCL_InitializeDefaults, which opens the native instance, creates the event dispatchers and
 * builds a fresh BinMask. Event delegates are registered against the current handle as they are
 * added, re-checked after stored values are replayed, and cleared on disposal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Security.Permissions;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using Microsoft.Win32;
using Vcl;
namespace Ixvotix.SignalLab
{
/// <summary>Calculates the noise stats of a signal.</summary>
[System.ComponentModel.Designer( "Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design" ) ]
[System.ComponentModel.ToolboxItem( true )]
[System.ComponentModel.Description( "Calculates the noise stats of a signal." )]
[System.ComponentModel.TypeConverterAttribute( typeof(Vcl.VCLCopmonentConverter) ) ]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.NoiseStats.bmp")]
public class NoiseStats: Ixvotix.SignalLab.FourierBase
    {
	  /// <summary>
	  /// Keeps the combined BinMaskOpportunity delegate in Value, and a Dispatch object that
	  /// registers it against the native handle; Dispatch is created in _VCL_InitializeDefaults and
	  /// torn down in __INT_Disposed.
	  /// </summary>
	  private Vcl.VclEventStorage<Ixvotix.SignalLab.BinMaskOpportunityEvent, Ixvotix.SignalLab.LocalImports.NoiseStats.__t_VCL_OnBinMaskOpportunity> __m_VCL_OnBinMaskOpportunity;
	  /// <summary>
	  /// Same pairing of delegate and dispatcher for StatsAvailable, with the same creation and
	  /// teardown points.
	  /// </summary>
	  private Vcl.VclEventStorage<Ixvotix.SignalLab.NoiseStatsNotifyEvent, Ixvotix.SignalLab.LocalImports.NoiseStats.__t_VCL_OnStatsAvailable> __m_VCL_OnStatsAvailable;
      static NoiseStats()
      {
        // Maps the native type name to this .NET type once, before the first instance is created
        // or any static member is used.
        Vcl.TGlobalMap.RegisterVclName("TSLNoiseStats", "Ixvotix.SignalLab.NoiseStats");
      }
      /// <summary>
      /// Has an empty body; calling it only guarantees that the static constructor, and so the name
      /// registration, has run.
      /// </summary>
      public static void ____ForceInit____() {}
      /// <summary>
      /// Holds property values while they cannot, or should not, go to the native object. Each slot
      /// records whether it was assigned, so only values that were actually set are replayed later.
      /// </summary>
      private class __T_VCL_TMP_STORAGE__ {
        public Vcl.VclTmpStorage<double> MinDataVal;
        public Vcl.VclTmpStorage<double> MaxDataVal;
        public Vcl.VclTmpStorage<double> WindowThreshold;
        public Vcl.VclTmpStorage<uint> NumHarmonics;
        public Vcl.VclTmpStorage<uint> DCBinWidth;
        public Vcl.VclTmpStorage<uint> HarmonicBinWidth;
        public Vcl.VclTmpStorage<Ixvotix.SignalLab.SynchronizeType> SynchronizeType;
      }
      /// <summary>
      /// True while values are parked in temporary storage rather than being read from and written
      /// to the native object.
      /// </summary>
      public override bool Get_Has_Storage()
      {
        return __VCL_TMP_Storage__ != null;
      }
      /// <summary>
      /// When non-null, getters prefer assigned slots here and setters write here instead of
      /// calling native code. When null, the native object is used, or the defaults are used if
      /// there is no handle.
      /// </summary>
      private NoiseStats.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
      /// <summary>
      /// Starts parking values. If no storage exists and a handle does, it snapshots every current
      /// native value, so later reads still return them. Storage that already exists is left alone,
      /// so values set earlier are kept. Without a handle the new storage is empty, and getters
      /// fall back to their defaults.
      /// </summary>
      public override void VCL_PopulateStorage(bool InvalidateHandle)
      {
        if( __VCL_TMP_Storage__ == null )
        {
          NoiseStats.__T_VCL_TMP_STORAGE__ Storage = new NoiseStats.__T_VCL_TMP_STORAGE__();
          if(this.Get_Own_Handle() != IntPtr.Zero)
          {
            Storage.MinDataVal.Set( this.MinDataVal );
            Storage.MaxDataVal.Set( this.MaxDataVal );
            Storage.WindowThreshold.Set( this.WindowThreshold );
            Storage.NumHarmonics.Set( this.NumHarmonics );
            Storage.DCBinWidth.Set( this.DCBinWidth );
            Storage.HarmonicBinWidth.Set( this.HarmonicBinWidth );
            Storage.SynchronizeType.Set( this.SynchronizeType );
          }
          __VCL_TMP_Storage__ = Storage;
        }
        // The base class parks its own properties; InvalidateHandle is only forwarded to it.
        base.VCL_PopulateStorage( InvalidateHandle );
      }
      /// <summary>
      /// Replays parked values onto the native object and returns to direct native access. While no
      /// handle exists it replays nothing, so storage survives until a handle appears.
      /// </summary>
      public override void VCL_PopulateFromStorage()
      {
        IntPtr AHandle = this.Get_Own_Handle();
        if(AHandle != IntPtr.Zero)
        {
          if( __VCL_TMP_Storage__ != null )
          {
            NoiseStats.__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
            // The field must be cleared before any assignment below. Each setter writes to storage
            // whenever it is non-null, so without this step the values would loop back into
            // storage instead of reaching native code.
            __VCL_TMP_Storage__ = null;
            // Only slots assigned by a setter or by a snapshot are replayed; unassigned properties
            // keep the native object's current value.
            if( Storage.MinDataVal.IsAssigned() ) this.MinDataVal = Storage.MinDataVal.Get();
            if( Storage.MaxDataVal.IsAssigned() ) this.MaxDataVal 
								= Storage.MaxDataVal.Get();
            if( Storage.WindowThreshold.IsAssigned() ) this.WindowThreshold 
								= Storage.WindowThreshold.Get();
            if( Storage.NumHarmonics.IsAssigned() ) this.NumHarmonics 
								= Storage.NumHarmonics.Get();
            if( Storage.DCBinWidth.IsAssigned() ) this.DCBinWidth 
								= Storage.DCBinWidth.Get();
            if( Storage.HarmonicBinWidth.IsAssigned() ) this.HarmonicBinWidth 
								= Storage.HarmonicBinWidth.Get();
            if( Storage.SynchronizeType.IsAssigned() ) this.SynchronizeType 
								= Storage.SynchronizeType.Get();
          }
          // Re-registers the current delegates against this handle, which may differ from the
          // handle present when they were added.
          __m_VCL_OnBinMaskOpportunity.Dispatch.CheckReff(AHandle, __m_VCL_OnBinMaskOpportunity.Value);
          __m_VCL_OnStatsAvailable.Dispatch.CheckReff(AHandle, __m_VCL_OnStatsAvailable.Value);
        }
        // Runs whether or not a handle exists, so the base class handles its own replay
        // independently.
        base.VCL_PopulateFromStorage();
      }
      /// <summary>Occurs after the initial FFT and location of the fundamental frequency and harmonics.</summary>
      [System.ComponentModel.Description("Occurs after the initial FFT and location of the fundamental frequency and harmonics.")]
      public event Ixvotix.SignalLab.BinMaskOpportunityEvent BinMaskOpportunity
      {
        add
        {
          // The dispatcher receives the combined delegate together with the current handle, which
          // can be IntPtr.Zero before the native instance opens; VCL_PopulateFromStorage re-checks
          // it later.
          __m_VCL_OnBinMaskOpportunity.Value = (Ixvotix.SignalLab.BinMaskOpportunityEvent) Delegate.Combine( __m_VCL_OnBinMaskOpportunity.Value, value );
          __m_VCL_OnBinMaskOpportunity.Dispatch.AddReff(this.Get_Own_Handle(), __m_VCL_OnBinMaskOpportunity.Value);
        }
        remove
        {
          // Delegate.Remove yields null once the last handler is gone, and that null is what the
          // dispatcher then receives.
          __m_VCL_OnBinMaskOpportunity.Value = (Ixvotix.SignalLab.BinMaskOpportunityEvent) Delegate.Remove( __m_VCL_OnBinMaskOpportunity.Value, value );
          __m_VCL_OnBinMaskOpportunity.Dispatch.RemoveReff(this.Get_Own_Handle(), __m_VCL_OnBinMaskOpportunity.Value);
        }
      }
      /// <summary>Occurs after all TSLNoiseStats calculations are performed.</summary>
      [System.ComponentModel.Description("Occurs after all TSLNoiseStats calculations are performed.")]
      public event Ixvotix.SignalLab.NoiseStatsNotifyEvent StatsAvailable
      {
        add
        {
          __m_VCL_OnStatsAvailable.Value = (Ixvotix.SignalLab.NoiseStatsNotifyEvent) Delegate.Combine( __m_VCL_OnStatsAvailable.Value, value );
          __m_VCL_OnStatsAvailable.Dispatch.AddReff(this.Get_Own_Handle(), __m_VCL_OnStatsAvailable.Value);
        }
        remove
        {
          __m_VCL_OnStatsAvailable.Value = (Ixvotix.SignalLab.NoiseStatsNotifyEvent) Delegate.Remove( __m_VCL_OnStatsAvailable.Value, value );
          __m_VCL_OnStatsAvailable.Dispatch.RemoveReff(this.Get_Own_Handle(), __m_VCL_OnStatsAvailable.Value);
        }
      }
      /// <summary>
      /// Set in _VCL_InitializeDefaults and replaced by the BinMask setter; released in
      /// __INT_Disposed on both the disposing and non-disposing paths.
      /// </summary>
      BinMask __m_VCL_BinMask = null;
      /// <summary>Array of Count integers holding the values of bins to be masked from statistic calculations.</summary>
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
      [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
      [System.ComponentModel.Description("Array of Count integers holding the values of bins to be masked from statistic calculations.")]
      public virtual Ixvotix.SignalLab.BinMask BinMask
      {
        get
        {
          return __m_VCL_BinMask;
        }
        set
        {
          // The field ends up holding a new BinMask built from value and owned by this component,
          // not value itself. The old mask is removed from the child list first and disposed only
          // after its replacement exists.
          System.IDisposable VCL_Internal_Dispose_Temp = __m_VCL_BinMask as System.IDisposable;
          this.Remove_VCL_Child(__m_VCL_BinMask);
          __m_VCL_BinMask = new Ixvotix.SignalLab.BinMask( this, "BinMask", value );
          Vcl.VclProperty.DisposeElement<System.IDisposable>(ref VCL_Internal_Dispose_Temp);
        }
      }
      /// <summary>
      /// Every property getter in this class resolves its value in the same order: an assigned
      /// storage slot, then the native object when a handle exists, then the caller's default.
      /// Example: with no handle and nothing set, MinDataVal reads 0; after it is set to 2.5, it
      /// reads 2.5 from storage.
      /// </summary>
      protected double __VCL_Getter_MinDataVal(double _default_value_)
      {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.MinDataVal.IsAssigned() ) return __VCL_TMP_Storage__.MinDataVal.Get();
        if( this.Get_Own_Handle() != IntPtr.Zero ) return LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_MinDataVal(this.Get_Own_Handle());
        return _default_value_;
      }
      /// <summary>The minimal value expected in the data stream.</summary>
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
      [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
      [System.ComponentModel.Description("The minimal value expected in the data stream.")]
      public virtual double MinDataVal
      {
        get
        {
          return __VCL_Getter_MinDataVal(0);
        }
        set
        {
          // With no handle, storage is created on demand so the value survives until
          // VCL_PopulateFromStorage runs.
          if( this.Get_Own_Handle() == IntPtr.Zero )
          {
            if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new NoiseStats.__T_VCL_TMP_STORAGE__();
          }
          
          // If storage already exists, the value goes there even when a handle is present, and it
          // reaches native code only on replay.
          if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.MinDataVal.Set( value );
          else LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_MinDataVal(this.Get_Own_Handle(), value );
          
        }
      }
      protected double __VCL_Getter_MaxDataVal(double _default_value_)
      {
        // Uses the same storage, then native, then default order as MinDataVal.
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.MaxDataVal.IsAssigned() ) return __VCL_TMP_Storage__.MaxDataVal.Get();
        if( this.Get_Own_Handle() != IntPtr.Zero ) return LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_MaxDataVal(this.Get_Own_Handle());
        return _default_value_;
      }
      /// <summary>The maximal value expected in the data stream.</summary>
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
      [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
      [System.ComponentModel.Description("The maximal value expected in the data stream.")]
      public virtual double MaxDataVal
      {
        get
        {
          return __VCL_Getter_MaxDataVal(0);
        }
        set
        {
          if( this.Get_Own_Handle() == IntPtr.Zero )
          {
            if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new NoiseStats.__T_VCL_TMP_STORAGE__();
          }
          
          if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.MaxDataVal.Set( value );
          else LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_MaxDataVal(this.Get_Own_Handle(), value );
          
        }
      }
      protected double __VCL_Getter_WindowThreshold(double _default_value_)
      {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.WindowThreshold.IsAssigned() ) return __VCL_TMP_Storage__.WindowThreshold.Get();
        if( this.Get_Own_Handle() != IntPtr.Zero ) return LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_WindowThreshold(this.Get_Own_Handle());
        return _default_value_;
      }
      /// <summary>Threshold for bins with (frequency-domain) window magnitudes.</summary>
      [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
      [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.Description("Threshold for bins with (frequency-domain) window magnitudes.")]
      public virtual double WindowThreshold
      {
        get
        {
          return __VCL_Getter_WindowThreshold(0);
        }
        set
        {
          if( this.Get_Own_Handle() == IntPtr.Zero )
          {
            if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new NoiseStats.__T_VCL_TMP_STORAGE__();
          }
          
          if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.WindowThreshold.Set( value );
          else LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_WindowThreshold(this.Get_Own_Handle(), value );
          
        }
      }
      protected uint __VCL_Getter_NumHarmonics(uint _default_value_)
      {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.NumHarmonics.IsAssigned() ) return __VCL_TMP_Storage__.NumHarmonics.Get();
        if( this.Get_Own_Handle() != IntPtr.Zero ) return LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_NumHarmonics(this.Get_Own_Handle());
        return _default_value_;
      }
      /// <summary>The NumHarmonics harmonic frequencies used in the calculation of SINAD and THD</summary>
      [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
      [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue(5)]
      [System.ComponentModel.Description("The NumHarmonics harmonic frequencies used in the calculation of SINAD and THD")]
      public virtual uint NumHarmonics
      {
        get
        {
          // The fallback of 5 matches the DefaultValue attribute, so a component with no handle
          // reports the value the designer treats as unchanged.
          return __VCL_Getter_NumHarmonics(5);
        }
        set
        {
          if( this.Get_Own_Handle() == IntPtr.Zero )
          {
            if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new NoiseStats.__T_VCL_TMP_STORAGE__();
          }
          
          if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.NumHarmonics.Set( value );
          else LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_NumHarmonics(this.Get_Own_Handle(), value );
          
        }
      }
      protected uint __VCL_Getter_DCBinWidth(uint _default_value_)
      {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.DCBinWidth.IsAssigned() ) return __VCL_TMP_Storage__.DCBinWidth.Get();
        if( this.Get_Own_Handle() != IntPtr.Zero ) return LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_DCBinWidth(this.Get_Own_Handle());
        return _default_value_;
      }
      /// <summary>Size of a bin window (number of bins) to be treated as a single bin for the DC component of the signal.</summary>
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
      [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
      [System.ComponentModel.DefaultValue(3)]
      [System.ComponentModel.Description("Size of a bin window (number of bins) to be treated as a single bin for the DC component of the signal.")]
      public virtual uint DCBinWidth
      {
        get
        {
          // The fallback of 3 matches this property's DefaultValue attribute.
          return __VCL_Getter_DCBinWidth(3);
        }
        set
        {
          if( this.Get_Own_Handle() == IntPtr.Zero )
          {
            if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new NoiseStats.__T_VCL_TMP_STORAGE__();
          }
          
          if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.DCBinWidth.Set( value );
          else LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_DCBinWidth(this.Get_Own_Handle(), value );
          
        }
      }
      protected uint __VCL_Getter_HarmonicBinWidth(uint _default_value_)
      {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.HarmonicBinWidth.IsAssigned() ) return __VCL_TMP_Storage__.HarmonicBinWidth.Get();
        if( this.Get_Own_Handle() != IntPtr.Zero ) return LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_HarmonicBinWidth(this.Get_Own_Handle());
        return _default_value_;
      }
      /// <summary>Size of a bin window (number of bins) to be treated as a single bin for determining the fundamental and harmonic contributions.</summary>
      [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
      [System.ComponentModel.DefaultValue(3)]
      [System.ComponentModel.Description("Size of a bin window (number of bins) to be treated as a single bin for determining the fundamental and harmonic contributions.")]
      public virtual uint HarmonicBinWidth
      {
        get
        {
          // The fallback of 3 matches the DefaultValue attribute, as with DCBinWidth.
          return __VCL_Getter_HarmonicBinWidth(3);
        }
        set
        {
          if( this.Get_Own_Handle() == IntPtr.Zero )
          {
            if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new NoiseStats.__T_VCL_TMP_STORAGE__();
          }
          
          if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.HarmonicBinWidth.Set( value );
          else LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_HarmonicBinWidth(this.Get_Own_Handle(), value );
          
        }
      }
      protected Ixvotix.SignalLab.SynchronizeType __VCL_Getter_SynchronizeType(Ixvotix.SignalLab.SynchronizeType _default_value_)
      {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.SynchronizeType.IsAssigned() ) return __VCL_TMP_Storage__.SynchronizeType.Get();
        if( this.Get_Own_Handle() != IntPtr.Zero ) return LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_SynchronizeType(this.Get_Own_Handle());
        return _default_value_;
      }
      /// <summary>Type of thread buffer synchronization.</summary>
      [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
      [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue((Ixvotix.SignalLab.SynchronizeType)0)]
      [System.ComponentModel.Description("Type of thread buffer synchronization.")]
      public virtual Ixvotix.SignalLab.SynchronizeType SynchronizeType
      {
        get
        {
          // Enum value 0 is the fallback, matching the attribute and the default test in
          // GetEnumsData.
          return __VCL_Getter_SynchronizeType((Ixvotix.SignalLab.SynchronizeType) (0));
        }
        set
        {
          if( this.Get_Own_Handle() == IntPtr.Zero )
          {
            if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new NoiseStats.__T_VCL_TMP_STORAGE__();
          }
          
          if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.SynchronizeType.Set( value );
          else LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_SynchronizeType(this.Get_Own_Handle(), value );
          
        }
      }
      /// <summary>Array of Boolean, with each element corresponding to the initial FFT output bin.</summary>
      [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
      [System.ComponentModel.Browsable(false)]
      [System.ComponentModel.Description("Array of Boolean, with each element corresponding to the initial FFT output bin.")]
      public virtual bool get_Masked( uint X )
      {
        // Unlike the scalar properties, this skips temporary storage and always calls native code
        // with the current handle, so it reports only the native object's state.
        return LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_Masked(this.Get_Own_Handle(), X);
      }
      public void set_Masked( uint X, bool value)
      {
        // Writes are not parked either, and VCL_PopulateStorage does not capture these flags.
        LocalImports.NoiseStats.SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_Masked(this.Get_Own_Handle(), X, value);
      }
      /// <summary>For internal use</summary>
      [System.ComponentModel.DefaultValue((string)null)]
      [System.ComponentModel.Browsable(false)]
      [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
      public override Vcl.VclBinaryData InternalData
      {
        get
        {
          return base.InternalData;
        }
        set
        {
          // Setting goes through the base helper, while reading returns the base value unchanged.
          __VCL_SetBinaryDataProperty( value );
        }
      }
      /// <summary>
      /// Places this class's single enum value in front of the base class's values, so SetEnumsData
      /// can take it back from the same position. Example: base [2, 1] with SynchronizeType 1 gives
      /// [1, 2, 1]; base null with SynchronizeType 0 gives null; base null with SynchronizeType 3
      /// gives [3].
      /// </summary>
      public override int[] GetEnumsData()
      {
        int[] OldResult = base.GetEnumsData();
        int ResultLength = 1;
        if( OldResult != null ) ResultLength += OldResult.Length;
        int[] Result = new int[ ResultLength ];
        bool IsDefault = true;
        Result[0] = (int) this.SynchronizeType;
        if( this.SynchronizeType != ((Ixvotix.SignalLab.SynchronizeType) (0)) ) IsDefault = false;
        // The result is null only when the base returned nothing and SynchronizeType is 0. When
        // base values are present, slot 0 is written even if it holds the default 0.
        if( OldResult == null )
        {
          if( IsDefault )
            return null;
        }
        else
        {
          for( int i = 0; i < OldResult.Length; ++i )
            Result[i + 1] = OldResult[i];
        }
        return Result;
      }
      /// <summary>
      /// Reads in the same order that GetEnumsData writes. The value at start_index becomes
      /// SynchronizeType, and the base class reads from the next index. Example: [1, 2, 1] read
      /// from 0 sets SynchronizeType to 1 and hands index 1 to the base. If start_index is past the
      /// end, nothing is read and the base is not called.
      /// </summary>
      public override void SetEnumsData(int[] enums, int start_index)
      {
        if( start_index >= enums.Length ) return;
        // Goes through the property setter, so the value is parked while storage is active.
        this.SynchronizeType = (Ixvotix.SignalLab.SynchronizeType) enums[start_index];
        base.SetEnumsData( enums, start_index + 1 );
      }
      /// <summary>
      /// Discards any parked values without replaying them, then lets BinMask and the base class
      /// drop their own storage.
      /// </summary>
      public override void VCL_DestroyIntStorge()
      {
        __VCL_TMP_Storage__ = null;
        
        ((Vcl.VclProperty) ((object) __m_VCL_BinMask)).VCL_DestroyIntStorge();
        
        base.VCL_DestroyIntStorge();
      }
      /// <summary>
      /// Does nothing while an update is in progress, meaning m_InUpdate is non-zero. Otherwise it
      /// opens the native instance through _VCL_InitializeDefaults and, unless called from a range
      /// add, discards intermediate storage.
      /// </summary>
      public override void MakeVCLInstance(bool FromAddRange)
      {
        if( m_InUpdate != 0 ) return;
        
        _VCL_InitializeDefaults(false, false);
        // VCL_DestroyIntStorge is virtual, so this class's override still runs despite the cast,
        // dropping parked values and BinMask's storage as well.
        if( !FromAddRange ) ((Vcl.VclComponent) (this)).VCL_DestroyIntStorge();
      }
      /// <summary>
      /// The only constructor that passes true for from_default to the base; it opens the native
      /// instance with FormInitSection set to false.
      /// </summary>
      public NoiseStats() : base((System.ComponentModel.IContainer) null, null, true)
      {
        _VCL_InitializeDefaults(false, false);
      }
      public NoiseStats(System.ComponentModel.IComponent root) : base(null, root, false)
      {
        // Raising m_InUpdate makes the OpenVcl flag in _VCL_InitializeDefaults equal
        // m_FromDesignMode alone. FormInitSection is true whenever a root is supplied.
        m_InUpdate++;
        _VCL_InitializeDefaults(root != null, false);
        m_InUpdate--;
      }
      public NoiseStats(System.ComponentModel.IContainer container) : base(container, (System.ComponentModel.IComponent) null, false)
      {
        // Same counter bracketing as the root overload, with FormInitSection true whenever a
        // container is supplied.
        m_InUpdate++;
        _VCL_InitializeDefaults(container != null, false);
        m_InUpdate--;
      }
      public NoiseStats(bool FormInitSection) : base((System.ComponentModel.IContainer) null, null, false)
      {
        // m_InUpdate is not raised here, so the OpenVcl flag is true whenever no update is
        // pending.
        _VCL_InitializeDefaults(FormInitSection, false);
      }
      public NoiseStats(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
      {
        // This overload raises m_InLayerUpdate instead of m_InUpdate, so the OpenVcl flag depends
        // on the current m_InUpdate. The FormInitSection argument is passed on.
        m_InLayerUpdate++;
        _VCL_InitializeDefaults(FormInitSection, false);
        m_InLayerUpdate--;
      }
      /// <summary>
      /// Runs only the base constructor: no native open, no dispatchers and no BinMask are set up
      /// here.
      /// </summary>
      protected NoiseStats( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
      {
      }
      private static IntPtr _LoadVCLLibrary_()
      {
        return Package.Get_Package();
      }
      /// <summary>
      /// Unless Opened is true, opens the native object. It then initializes the base with Opened
      /// true, creates both event dispatchers and replaces BinMask. Besides the constructors,
      /// MakeVCLInstance calls it too, so it can run again on an object whose constructor already
      /// ran it.
      /// </summary>
      protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
      {
        // The returned pointer is not used; the call is made before OpenVcl.
        _LoadVCLLibrary_();
        
        // The third argument is true in design mode, or when no update counter is raised.
        if( !Opened ) base.OpenVcl("TSLNoiseStats", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

        base._VCL_InitializeDefaults(FormInitSection, true);
        
        __m_VCL_OnBinMaskOpportunity.Dispatch = new Ixvotix.SignalLab.LocalImports.NoiseStats.__t_VCL_OnBinMaskOpportunity( this );
        __m_VCL_OnStatsAvailable.Dispatch = new Ixvotix.SignalLab.LocalImports.NoiseStats.__t_VCL_OnStatsAvailable( this );

		// Follows the same order as the BinMask setter: remember and detach the old mask, build a
		// fresh default mask, then dispose the old one, so the field never points at a disposed
		// mask.
		System.IDisposable VCL_Internal_Dispose_Temp = __m_VCL_BinMask as System.IDisposable;
        this.Remove_VCL_Child( __m_VCL_BinMask );
        __m_VCL_BinMask = new Ixvotix.SignalLab.BinMask(this, "BinMask");
		Vcl.VclProperty.DisposeElement<System.IDisposable>(ref VCL_Internal_Dispose_Temp);
      }
      ~NoiseStats()
      {
        // Finalization takes the non-disposing path by passing false.
        Dispose(false);
      }
      /// <summary>
      /// When disposing is true, each dispatcher unregisters its delegates from the handle, is
      /// disposed and is then set to null. BinMask is released on both paths, before base cleanup
      /// runs.
      /// </summary>
      protected override void __INT_Disposed(bool disposing)
      {
        if( disposing )
        {
          // Read once, so both dispatchers clear against the same handle.
          IntPtr OwnerHandle = this.Get_Own_Handle();
          {
            __m_VCL_OnBinMaskOpportunity.Dispatch.ClearReff(OwnerHandle);
            ((Vcl.BasicDisposable) (object) __m_VCL_OnBinMaskOpportunity.Dispatch).Dispose();
            __m_VCL_OnBinMaskOpportunity.Dispatch = null;
          }
          {
            __m_VCL_OnStatsAvailable.Dispatch.ClearReff(OwnerHandle);
            ((Vcl.BasicDisposable) (object) __m_VCL_OnStatsAvailable.Dispatch).Dispose();
            __m_VCL_OnStatsAvailable.Dispatch = null;
          }
        }
        Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.BinMask>(ref __m_VCL_BinMask);
        base.__INT_Disposed( disposing );
      }
    }
}
