using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Reflection;

using static Module1;

namespace Infralution.RichText {

public unsafe class RichTextRenderer : Component {
    private Container components = null;
    private CTextHost* textHost = null;
    private string text = null;
    private Font font = null;
    private StringAlignment horizontalAlignment;
    private StringAlignment verticalAlignment;
    private Color textColor;

    public RichTextRenderer(IContainer container) : this() {
      ///
      /// Required for Windows.Forms Class Composition Designer support
      ///
      try {
        container.Add(this);
        InitializeComponent();
      } catch {
        // Release the native host and the base before rethrowing.
        Dispose(true);
        throw;
      }
    }

    public RichTextRenderer() {
      ///
      /// Required for Windows.Forms Class Composition Designer support
      ///
      try {
        InitializeComponent();
        horizontalAlignment = StringAlignment.Near;
        verticalAlignment = StringAlignment.Near;
        textColor = SystemColors.WindowText;
        // Raw native allocation for the host object. If the native constructor throws, this block
        // is freed before rethrowing, so nothing leaks. If allocation returns null, the host stays
        // null.
        var memory = (CTextHost*)@new(264u);
        CTextHost* host = null;
        try {
          if (memory != null) {
            host = CTextHost_Construct(memory);
          }
        } catch {
          delete(memory);
          throw;
        }
        // The field is assigned only after construction succeeds, so Dispose never sees a
        // half-built host.
        textHost = host;
      } catch {
        // Releases the base component before rethrowing, so a failed constructor does not leave a
        // partly initialised instance behind.
        base.Dispose(true);
        throw;
      }
    }

    /// 
    /// The text to render
    ///
    public virtual string Text {
      get {
        return text;
      }
      set {
        text = value;
        CTextHost_SetText(textHost, value);
      }
    }
    
    ///
    /// True to wrap text on word boundaries if it exceeds the specified width (default true)
    /// 
    public virtual bool WordWrap {
      get {
        // Reads bit 10 of the native style directly, so the value always reflects the host's
        // current state.
        return (textHost->proc_dwStyle & 0x400) >> 10 != 0;
      }
      set {
        CTextHost_SetWordWrap(textHost, value);
      }
    }
    
    ///
    /// True to allow multi-line formatting, false to format as a single line
    /// (default true)
    ///
    public virtual bool MultiLine {
      get { 
        // Reads bit 1 of the native style, the multi-line flag.
        return (textHost->proc_dwStyle & 1 << 1) >> 1 != 0;
      }
      set {
        CTextHost_SetMultiLine(textHost, value);
      }
    }

    ///
    /// The font to use in rendering the text
    /// 
    public virtual Font Font {
      get {
        if (font == null) {
          font = new Font("Arial", 10);
        } 
        return font;
      }
      set { 
        if (value == null) {
          throw new ArgumentNullException();
        } else if ((object) value != font) {
          font = value;
          CTextHost_SetFont(textHost, value);
        }
      }
    }    
    
    ///
    /// The horizontal alignment of the text within the available width
    /// 
    public virtual StringAlignment HorizontalAlignment {
      get {
        return horizontalAlignment;
      }
    }
    
    ///
    /// The vertical alignment of the text within the available height
    /// 
    public virtual StringAlignment VerticalAlignment {
      get {
        return verticalAlignment;
      }
      set {
        verticalAlignment = value;
      }
    }
    
    ///
    /// The color used to render the text
    /// 
    public virtual Color TextColor {
      get {
        return textColor;
      }
    }
    
    ///
    /// Get the natural width of the text given the specified graphics
    /// target.
    /// 
    public int GetNaturalWidth(Graphics graphics) {
      int width = 0;
      // The HDC must be released before TransformPoints, because a Graphics cannot be used while
      // its HDC is held.
      var hdc = graphics.GetHdc();
      try {
        width = CTextHost_GetNaturalWidth(textHost, (HDC__*)hdc.ToPointer());
      } finally {
        graphics.ReleaseHdc(hdc);
      }
      // Converts the native world-unit width to device units. For example, with a scale of 2, a
      // width of 50 becomes 100.
      var points = new Point[] { new Point(width, 0) };
      graphics.TransformPoints(System.Drawing.Drawing2D.CoordinateSpace.World,
        System.Drawing.Drawing2D.CoordinateSpace.Device, points);
      return points[0].X;
    }
    
    ///
    /// Get the natural height of the text given the specified graphics
    /// target and constraining width.
    /// 
    public int GetNaturalHeight(Graphics graphics, int width) {
      // The caller's width is in device units and is converted to world units for the native call.
      // For example, with a scale of 2, 100 becomes 50.
      var points = new Point[] { new Point(width, 0) };
      graphics.TransformPoints(System.Drawing.Drawing2D.CoordinateSpace.Device,
        System.Drawing.Drawing2D.CoordinateSpace.World, points);
      width = points[0].X;
      var height = 0;
      var hdc = graphics.GetHdc();
      try {
        height = CTextHost_GetNaturalHeight(textHost, (HDC__*)hdc.ToPointer(), width);
      } finally {
        graphics.ReleaseHdc(hdc);
      }
      // Converts the native height back to device units, the same way the width is converted in
      // GetNaturalWidth.
      points = new Point[] { new Point(0, height) };
      graphics.TransformPoints(System.Drawing.Drawing2D.CoordinateSpace.World,
        System.Drawing.Drawing2D.CoordinateSpace.Device, points);
      return points[0].Y;
    }
    
    ///
    /// Clean up any resources being used.
    /// 
    protected override void Dispose(bool disposing) {
      if (disposing) {
        try {
          var textHost = this.textHost;
          if (textHost != null) {
            // The flag 1 makes the destructor free the memory too. The field is then nulled so a
            // second Dispose skips it.
            CTextHost_DeletingDestructor(textHost, 1u);
            this.textHost = null;
          }
          if (components != null) {
            components.Dispose();
          }
        } finally {
          base.Dispose(true);
        }
      } else {
        // The finalizer path does not touch the native host or the child components.
        base.Dispose(false);
      }
    }
    
    #region Code security
    private void CheckCallingAssembly(Assembly assembly) {
      var callingToken = assembly.GetName().GetPublicKeyToken();
      byte[] token = {0x3E, 0x7E, 0x8E, 0x37, 0x44, 0xA5, 0xC1, 0x3F};
      // A missing token or a token of a different length is rejected without comparing bytes.
      if (callingToken != null && callingToken.Length == token.Length) {
        var allowed = true;
        var length = token.Length;
        // Any single differing byte makes the check fail, and it then throws.
        for (var i = 0; i < length; i++) {
          if (callingToken[i] != token[i]) {
            allowed = false;
            break;
          }
        }
        if (allowed) {
          return;
        }
      }
      throw new System.UnauthorizedAccessException(
        "This class can only be used by Infralution assemblies"
        );
    }
    #endregion

    #region Windows Forms Designer generated code
    ///
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// 
    private void InitializeComponent() {
      components = new Container();
    }
    #endregion
  }
}
