using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;
using Ixvotix.SignalLab.LocalImports;
namespace Ixvotix.SignalLab
{
public class BinMaskOpportunityEventArgs: EventArgs
{
  HarmonicBinResults _m_Harmonics;
  bool _m_EnableBinMask;
  public HarmonicBinResults Harmonics
  {
    get
    {
      return _m_Harmonics;
    }
    
  }
  
  public bool EnableBinMask
  {
    get
    {
      return _m_EnableBinMask;
    }
    set
    {
      _m_EnableBinMask = value;
    }
  }
  public BinMaskOpportunityEventArgs( HarmonicBinResults _a_Harmonics, bool _a_EnableBinMask )
  {
    _m_Harmonics = _a_Harmonics;
    _m_EnableBinMask = _a_EnableBinMask;
  }
  
}
public abstract class _TSLBinMaskOpportunityEvent_EventHandler_: _VCLBasicEventHandler_<BinMaskOpportunityEvent>
{
  protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, IntPtr P2, ref bool P3 );
  CallbackDelegateType m_Delegate;
  protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
  public _TSLBinMaskOpportunityEvent_EventHandler_( object aOwner ) : base( aOwner ) { }
  void Dispatch( object P1, HarmonicBinResults P2, ref bool P3 )
  {
    BinMaskOpportunityEventArgs I1 = new BinMaskOpportunityEventArgs( P2, P3 );
    mCallBack( mOwner, I1 );
    P3 = I1.EnableBinMask;
  }
  
  static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, IntPtr P2, ref bool P3 ) 
  {
    ( ( _TSLBinMaskOpportunityEvent_EventHandler_ ) ( GCHandle.FromIntPtr( __Instance__ ).Target ) ).Dispatch( ( object ) ( P1 ), new HarmonicBinResults ( P2 ), ref P3 );
  }
  
  protected override void  IntClearDelegate()
  {
    {
      m_Delegate = null;
    }
  }
  
  protected override void  AddReffInt( IntPtr aHandle )
  {
    if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
    {
      m_Delegate = new CallbackDelegateType( StaticDispatch );
      IntPtr instance = ( IntPtr ) GCHandle;
      RegisterDelegate( aHandle, m_Delegate, instance );
    }
  }
  
}
public class NoiseStatsNotifyEventArgs: EventArgs
{
  NoiseStatResults _m_Stats;
  public NoiseStatResults Stats
  {
    get
    {
      return _m_Stats;
    }
    
  }
  
  public NoiseStatsNotifyEventArgs( NoiseStatResults _a_Stats )
  {
    _m_Stats = _a_Stats;
  }
  
}
public abstract class _TSLNoiseStatsNotifyEvent_EventHandler_: _VCLBasicEventHandler_<NoiseStatsNotifyEvent>
{
  protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, IntPtr P2 );
  CallbackDelegateType m_Delegate;
  protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
  public _TSLNoiseStatsNotifyEvent_EventHandler_( object aOwner ) : base( aOwner ) { }
  void Dispatch( object P1, NoiseStatResults P2 )
  {
    mCallBack( mOwner, new NoiseStatsNotifyEventArgs ( P2 ) );
  }
  
  static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, IntPtr P2 ) 
  {
    ( ( _TSLNoiseStatsNotifyEvent_EventHandler_ ) ( GCHandle.FromIntPtr( __Instance__ ).Target ) ).Dispatch( ( object ) ( P1 ), new NoiseStatResults ( P2 ) );
  }
  
  protected override void  IntClearDelegate()
  {
    {
      m_Delegate = null;
    }
  }
  
  protected override void  AddReffInt( IntPtr aHandle )
  {
    if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
    {
      m_Delegate = new CallbackDelegateType( StaticDispatch );
      IntPtr instance = ( IntPtr ) GCHandle;
      RegisterDelegate( aHandle, m_Delegate, instance );
    }
  }
  
}
[ToolboxItem(false)]
[Description("Base abstract class for all the IIR filters.")]
public class CommonIirFilter : Ixvotix.SignalLab.CommonRealFilter
{
  static CommonIirFilter()
  {
    TGlobalMap.RegisterVclName( "TSLCommonIirFilter", "Ixvotix.SignalLab.CommonIirFilter" );
  }
  
  public static new void ____ForceInit____(){} 

  [Browsable(false)]
  [DefaultValue(null)]
  #if !COMPACT_FRAMEWORK
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  #endif
  public override VclBinaryData  InternalData 
  {
    get
    {
      return base.InternalData;
    }
    
    set
    {
      __VCL_SetBinaryDataProperty( value );
    }
  }
  
  public CommonIirFilter() : base( ( System.ComponentModel.IContainer ) null, ( System.ComponentModel.IComponent ) null, true )
  {
    _VCL_InitializeDefaults( false, false );
  }
  
  public CommonIirFilter( System.ComponentModel.IComponent root ) : base( ( System.ComponentModel.IContainer ) null, root, false )
  {
    m_InUpdate ++;
    _VCL_InitializeDefaults( !( root == null ), false );
    m_InUpdate --;
  }
  
  public CommonIirFilter( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent) null, false )
  {
    m_InUpdate ++;
    _VCL_InitializeDefaults( !( container == null ), false );
    m_InUpdate --;
  }
  
  public CommonIirFilter( bool FormInitSection ) : base( ( System.ComponentModel.IContainer ) null, ( System.ComponentModel.IComponent ) null, false )
  {
    _VCL_InitializeDefaults( FormInitSection, false );
  }
  
  public CommonIirFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( ( System.ComponentModel.IContainer ) null, root, false )
  {
    m_InLayerUpdate ++;
    _VCL_InitializeDefaults( FormInitSection, false );
    m_InLayerUpdate --;
  }
  
  protected CommonIirFilter( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default ) {}
}
[ToolboxItem(true)]
[Description("Generates pseudo-random Real(double) data samples.")]
[TypeConverter(typeof( VCLCopmonentConverter))]
[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
#if !COMPACT_FRAMEWORK
[ToolboxBitmapAttribute( typeof( LPResFinder ), "Ixvotix.SignalLab.RandomGen.bmp" )]
#endif
public class RandomGen : Ixvotix.SignalLab.CommonRealGen
{
  static RandomGen()
  {
    TGlobalMap.RegisterVclName( "TSLRandomGen", "Ixvotix.SignalLab.RandomGen" );
  }
  
  public static new void ____ForceInit____(){} 

  class __T_VCL_TMP_STORAGE__
  {
    public VclTmpStorage<double> Low;
    public VclTmpStorage<double> High;
    public VclTmpStorage<UInt32> Seed;
  }
  
  __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
  public override bool  Get_Has_Storage()
  {
    return  __VCL_TMP_Storage__ != null;
  }
  
  public override void  VCL_PopulateStorage( bool InvalidateHandle )
  {
    if( __VCL_TMP_Storage__ == null )
    {
      var TMP_POP_V3 = new __T_VCL_TMP_STORAGE__ ();
      if( Get_Own_Handle() != IntPtr.Zero )
      {
        TMP_POP_V3.Low.Set( Low );
        TMP_POP_V3.High.Set( High );
        TMP_POP_V3.Seed.Set( Seed );
      }
      
      __VCL_TMP_Storage__ = TMP_POP_V3;
    }
    
    base.VCL_PopulateStorage( InvalidateHandle );
  }
  
  public override void  VCL_PopulateFromStorage()
  {
    IntPtr TMP_A01 = Get_Own_Handle();
    if( TMP_A01 != IntPtr.Zero )
    {
      if( __VCL_TMP_Storage__ != null )
      {
        __T_VCL_TMP_STORAGE__ TMP_Local3;
        TMP_Local3 = __VCL_TMP_Storage__;
        __VCL_TMP_Storage__ = null;
        if( TMP_Local3.Low.IsAssigned() )
          Low = TMP_Local3.Low.Get();
        
        if( TMP_Local3.High.IsAssigned() )
          High = TMP_Local3.High.Get();
        
        if( TMP_Local3.Seed.IsAssigned() )
          Seed = TMP_Local3.Seed.Get();
        
      }
      
    }
    
    base.VCL_PopulateFromStorage();
  }
  
  [Browsable(true)]
  #if !COMPACT_FRAMEWORK
  [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  #endif
  [Description("The minimum value for the generated signal.")]
  public virtual double  Low 
  {
    get
    {
      return __VCL_Getter_Low( 0.000000 );
    }
    
    set
    {
      if( Get_Own_Handle() == IntPtr.Zero )
      {
        if( __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
      }
      
      if( __VCL_TMP_Storage__ != null )
        __VCL_TMP_Storage__.Low.Set( value );
      else
        LocalImports.RandomGen.SLRandomGen_o_TSLRandomGen_o_SetProperty_o_Low( Get_Own_Handle(), value );
      
    }
  }
  
  protected double  __VCL_Getter_Low( double _default_value_ )
  {
    if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Low.IsAssigned() )
      return __VCL_TMP_Storage__.Low.Get();
    else
      if( Get_Own_Handle() != IntPtr.Zero )
        return LocalImports.RandomGen.SLRandomGen_o_TSLRandomGen_o_GetProperty_o_Low( Get_Own_Handle() );
      else
        return _default_value_;
    
  }
  
  [Browsable(true)]
  #if !COMPACT_FRAMEWORK
  [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  #endif
  [Description("The maximum value for the generated signal.")]
  public virtual double  High 
  {
    get
    {
      return __VCL_Getter_High( 0.000000 );
    }
    
    set
    {
      if( Get_Own_Handle() == IntPtr.Zero )
      {
        if( __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
      }
      
      if( __VCL_TMP_Storage__ != null )
        __VCL_TMP_Storage__.High.Set( value );
      else
        LocalImports.RandomGen.SLRandomGen_o_TSLRandomGen_o_SetProperty_o_High( Get_Own_Handle(), value );
      
    }
  }
  
  protected double  __VCL_Getter_High( double _default_value_ )
  {
    if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.High.IsAssigned() )
      return __VCL_TMP_Storage__.High.Get();
    else
      if( Get_Own_Handle() != IntPtr.Zero )
        return LocalImports.RandomGen.SLRandomGen_o_TSLRandomGen_o_GetProperty_o_High( Get_Own_Handle() );
      else
        return _default_value_;
    
  }
  
  [DefaultValue(31192)]
  [Browsable(true)]
  #if !COMPACT_FRAMEWORK
  [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  #endif
  [Description("Initial seed value for the pseudo-random number generation.")]
  public virtual UInt32  Seed 
  {
    get
    {
      return __VCL_Getter_Seed( 31192 );
    }
    
    set
    {
      if( Get_Own_Handle() == IntPtr.Zero )
      {
        if( __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
      }
      
      if( __VCL_TMP_Storage__ != null )
        __VCL_TMP_Storage__.Seed.Set( value );
      else
        LocalImports.RandomGen.SLRandomGen_o_TSLRandomGen_o_SetProperty_o_Seed( Get_Own_Handle(), value );
      
    }
  }
  
  protected UInt32  __VCL_Getter_Seed( UInt32 _default_value_ )
  {
    if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Seed.IsAssigned() )
      return __VCL_TMP_Storage__.Seed.Get();
    else
      if( Get_Own_Handle() != IntPtr.Zero )
        return LocalImports.RandomGen.SLRandomGen_o_TSLRandomGen_o_GetProperty_o_Seed( Get_Own_Handle() );
      else
        return _default_value_;
    
  }
  
  public override void  VCL_DestroyIntStorge()
  {
    __VCL_TMP_Storage__ = null;
    base.VCL_DestroyIntStorge();
  }
  
  public override void  MakeVCLInstance( bool FromAddRange )
  {
    if( m_InUpdate == 0 )
    {
      _VCL_InitializeDefaults( false, false );
      if( !FromAddRange )
        ((Vcl.VclComponent) (this)).VCL_DestroyIntStorge();
      
    }
    
  }
  
  public RandomGen() : base( ( System.ComponentModel.IContainer ) null, ( System.ComponentModel.IComponent ) null, true )
  {
    _VCL_InitializeDefaults( false, false );
  }
  
  public RandomGen( System.ComponentModel.IComponent root ) : base( ( System.ComponentModel.IContainer ) null, root, false )
  {
    m_InUpdate ++;
    _VCL_InitializeDefaults( !( root == null ), false );
    m_InUpdate --;
  }
  
  public RandomGen( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent) null, false )
  {
    m_InUpdate ++;
    _VCL_InitializeDefaults( !( container == null ), false );
    m_InUpdate --;
  }
  
  public RandomGen( bool FormInitSection ) : base( ( System.ComponentModel.IContainer ) null, ( System.ComponentModel.IComponent ) null, false )
  {
    _VCL_InitializeDefaults( FormInitSection, false );
  }
  
  public RandomGen( System.ComponentModel.IComponent root, bool FormInitSection ) : base( ( System.ComponentModel.IContainer ) null, root, false )
  {
    m_InLayerUpdate ++;
    _VCL_InitializeDefaults( FormInitSection, false );
    m_InLayerUpdate --;
  }
  
  protected RandomGen( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default ) {}
  static IntPtr _LoadVCLLibrary_()
  {
    return Package.Get_Package();
  }
  
  protected void  _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
  {
    _LoadVCLLibrary_();
    if( !Opened )
      base.OpenVcl( "TSLRandomGen", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );
    
    base._VCL_InitializeDefaults( FormInitSection, true );
  }
  
}
namespace LocalImports
{
internal class RandomGen
{
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern System.Double SLRandomGen_o_TSLRandomGen_o_GetProperty_o_Low( System.IntPtr _Instance );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern void SLRandomGen_o_TSLRandomGen_o_SetProperty_o_Low( System.IntPtr _Instance, System.Double _Value );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern System.Double SLRandomGen_o_TSLRandomGen_o_GetProperty_o_High( System.IntPtr _Instance );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern void SLRandomGen_o_TSLRandomGen_o_SetProperty_o_High( System.IntPtr _Instance, System.Double _Value );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern System.UInt32 SLRandomGen_o_TSLRandomGen_o_GetProperty_o_Seed( System.IntPtr _Instance );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern void SLRandomGen_o_TSLRandomGen_o_SetProperty_o_Seed( System.IntPtr _Instance, System.UInt32 _Value );
}
}
[Description("Array of Count integers holding the values of bins to be masked from statistic" +
    " calculations.")]
[ToolboxItem(false)]
public class BinMask : Ixvotix.SignalLab.OptionalDisabledPersistent
{
  static BinMask()
  {
    TGlobalMap.RegisterVclName( "TSLBinMask", "Ixvotix.SignalLab.BinMask" );
  }
  
  public static new void ____ForceInit____(){} 

  #if !COMPACT_FRAMEWORK
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
  #endif
  [Description("The values of the BinMask.")]
  [Browsable(false)]
  public virtual int  get_Values( int Index )
  {
    return LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_GetProperty_o_Values( Get_Own_Handle(), Index );
  }
  
  public void  set_Values( int Index, int value )
  {
    LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_SetProperty_o_Values( Get_Own_Handle(), Index, value );
  }
  
  #if !COMPACT_FRAMEWORK
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
  #endif
  [Description("Returns the count of BinMasks.")]
  [Browsable(false)]
  public virtual int  Count 
  {
    get
    {
      return LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_GetProperty_o_Count( Get_Own_Handle() );
    }
    
  }
  
  [Browsable(false)]
  [DefaultValue(null)]
  #if !COMPACT_FRAMEWORK
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  #endif
  public override VclBinaryData  InternalData 
  {
    get
    {
      return base.InternalData;
    }
    
    set
    {
      __VCL_SetBinaryDataProperty( value );
    }
  }
  
  public void  Clear()
  {
    LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_Method_o_Clear( Get_Own_Handle() );
  }
  
  public void  Add( int AValue )
  {
    LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_Method_o_Add_o_Integer( Get_Own_Handle(), AValue );
  }
  
  public void  BeginUpdate()
  {
    LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_Method_o_BeginUpdate( Get_Own_Handle() );
  }
  
  public void  EndUpdate()
  {
    LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_Method_o_EndUpdate( Get_Own_Handle() );
  }
  
  public BinMask( ) : base() {}
  public BinMask( IVclContainer container ) : base( container ) {}
  public BinMask( IVclContainer container, string property_name ) : base( container, property_name ) {}
  public BinMask( IVclContainer container, string property_name, BinMask other ) : base( container, property_name, other ) {}
  public BinMask( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
  public BinMask( IVclContainer container, IntPtr handle, BinMask other ) : base( container, handle, other ) {}
  public BinMask( IntPtr handle ) : base( handle ) {}
}
namespace LocalImports
{
internal class BinMask
{
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern System.Int32 SLNoiseStats_o_TSLBinMask_o_GetProperty_o_Values( System.IntPtr _Instance, System.Int32 Index );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern void SLNoiseStats_o_TSLBinMask_o_SetProperty_o_Values( System.IntPtr _Instance, System.Int32 Index, System.Int32 _Value );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern System.Int32 SLNoiseStats_o_TSLBinMask_o_GetProperty_o_Count( System.IntPtr _Instance );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern void SLNoiseStats_o_TSLBinMask_o_Method_o_Clear( System.IntPtr _Instance );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern void SLNoiseStats_o_TSLBinMask_o_Method_o_Add_o_Integer( System.IntPtr _Instance, System.Int32 AValue );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern void SLNoiseStats_o_TSLBinMask_o_Method_o_BeginUpdate( System.IntPtr _Instance );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern void SLNoiseStats_o_TSLBinMask_o_Method_o_EndUpdate( System.IntPtr _Instance );
}
}
[Description("Supplied as a parameter in the OnBinMaskOpportunity event.")]
[ToolboxItem(false)]
public class HarmonicBinResults : VclProperty
{
  static HarmonicBinResults()
  {
    TGlobalMap.RegisterVclName( "TSLHarmonicBinResults", "Ixvotix.SignalLab.HarmonicBinResults" );
  }
  
  public static new void ____ForceInit____(){} 

  #if !COMPACT_FRAMEWORK
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
  #endif
  [Description("Returns the size of the array of located harmonics. (To set the value of h" +
      "armonics to be located, use property SLNoiseStats.NumHarmonics.)")]
  [Browsable(false)]
  public virtual int  NumHarmonics 
  {
    get
    {
      return LocalImports.HarmonicBinResults.SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_NumHarmonics( Get_Own_Handle() );
    }
    
  }
  
  #if !COMPACT_FRAMEWORK
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
  #endif
  [Description("Returns the bin location in the FFT ouput of the “I+1”th harmonic of the f" +
      "undamental frequency.")]
  [Browsable(false)]
  public virtual uint  get_HarmonicBin( uint I )
  {
    return LocalImports.HarmonicBinResults.SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_HarmonicBin( Get_Own_Handle(), I );
  }
  
  #if !COMPACT_FRAMEWORK
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
  #endif
  [Description("Returns the (floating point) bin location in the FFT output of the fundame" +
      "ntal frequency.")]
  [Browsable(false)]
  public virtual double  FundBinFractional 
  {
    get
    {
      return LocalImports.HarmonicBinResults.SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_FundBinFractional( Get_Own_Handle() );
    }
    
  }
  
  #if !COMPACT_FRAMEWORK
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
  #endif
  [Description("Returns the (unsigned integer) bin location in the FFT output of the funda" +
      "mental frequency.")]
  [Browsable(false)]
  public virtual uint  FundBin 
  {
    get
    {
      return LocalImports.HarmonicBinResults.SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_FundBin( Get_Own_Handle() );
    }
    
  }
  
  public HarmonicBinResults( ) : base() {}
  public HarmonicBinResults( IVclContainer container ) : base( container ) {}
  public HarmonicBinResults( IVclContainer container, string property_name ) : base( container, property_name ) {}
  public HarmonicBinResults( IVclContainer container, string property_name, HarmonicBinResults other ) : base( container, property_name, other ) {}
  public HarmonicBinResults( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
  public HarmonicBinResults( IVclContainer container, IntPtr handle, HarmonicBinResults other ) : base( container, handle, other ) {}
  public HarmonicBinResults( IntPtr handle ) : base( handle ) {}
}
namespace LocalImports
{
internal class HarmonicBinResults
{
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern System.Int32 SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_NumHarmonics( System.IntPtr _Instance );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern System.UInt32 SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_HarmonicBin( System.IntPtr _Instance, System.UInt32 I );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern System.Double SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_FundBinFractional( System.IntPtr _Instance );
#if !COMPACT_FRAMEWORK
  [DllImport("VSSignalLabPkgD16.bpl",SetLastError=true)]
#else
  [DllImport("VSSignalLabPkgD14.bpl",SetLastError=true)]
#endif
  public static extern System.UInt32 SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_FundBin( System.IntPtr _Instance );
}
}
}
