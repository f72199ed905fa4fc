/*
 * Concrete title holding text, font and caption style settings, each style value paired with a
 * Default twin, plus two lazily created in/out point pairs, frame rate and a type code. Most
 * current-value setters raise a QualenoPropertyChangedArgs carrying the new value only when it
 * actually changes, Font and IsOver notify on every assignment, and Default values, flags and
 * frame settings are stored silently. Description and Comment share one text field, and reading
 * Description or Font also raises a notification. Dispose releases the owned TUuid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Qualeno.DataSource.TemplateData
{
    public class Title : ITitle, ITitleEx, IDisposable
    {
        /// <summary>
        /// Handlers added through the explicit INotifyPropertyChanged event; every notifying setter
        /// invokes it directly.
        /// </summary>
        private PropertyChangedEventHandler m_PropertyChanged;
        private string m_Name;                  // 标题名
        /// <summary>
        /// Backs both Description, which notifies, and Comment, which does not.
        /// </summary>
        private string m_String;                // 字符串或者注释
        private string m_Font;
        private string m_FontDefault;
        private string m_Id;
        /// <summary>
        /// Owned and released in Dispose(true).
        /// </summary>
        private readonly TUuid m_Uuid = new TUuid();

        /// <summary>
        /// Stored silently; only the IsUsed property reads or writes it.
        /// </summary>
        private bool m_IsUsed;                       //主播需要使用的标题
        // 字幕属性
        private UInt64 m_TextColor;                  //字体色
        private UInt64 m_TextSize;                   //字体尺寸

        private UInt64 m_EdgeColor;                  //字边色
        private UInt64 m_EdgeSize;                   //字边尺寸

        private UInt64 m_ShadowColor;                //字影色
        private Int64 m_ShadowBlur;                 //字影尺寸
        private Int64 m_ShadowOffsetX;              //字影位置
        private Int64 m_ShadowOffsetY;              //字影位置

        private bool m_IsBold;                       //是否粗体
        private bool m_IsItalic;                     //是否斜体
        private bool m_IsOver;                       //是否竖排

        /// <summary>
        /// The Default fields mirror the current style fields one for one and are never changed by
        /// the current-value setters.
        /// </summary>
        private UInt64 m_TextColorDefault;           //字体色
        private UInt64 m_TextSizeDefault;            //字体尺寸

        private UInt64 m_EdgeColorDefault;           //字边色
        private UInt64 m_EdgeSizeDefault;            //字边尺寸

        private UInt64 m_ShadowColorDefault;         //字影色
        private Int64 m_ShadowBlurDefault;          //字影尺寸
        private Int64 m_ShadowOffsetXDefault;       //字影位置
        private Int64 m_ShadowOffsetYDefault;       //字影位置

        private bool m_IsBoldDefault;                //是否粗体
        private bool m_IsItalicDefault;              //是否斜体
        private bool m_IsOverDefault;                //是否竖排

        /// <summary>
        /// Created on first read of InOut or InOutSec, so both stay null until asked for.
        /// </summary>
        private InOutPoint m_InOut;             //播出入主播出点
        private InOutPoint m_InOutSec;          //预告入主播出点

        /// <summary>
        /// Backs TitleUnused; setting it leaves m_IsUsed untouched and vice versa.
        /// </summary>
        private bool m_TitleUnused;
        private UInt32 m_Framerate;             //帧率
        private UInt32 m_FramerateBase;         //基础

        /// <summary>
        /// Signed 64-bit code stored and returned as given, with no notification.
        /// </summary>
        private System.Int64 m_TitleType;       //标题类型

        #region ITitle 成员

        /// <summary>
        /// Virtual like most members, so a subclass can replace storage or notification for a
        /// single property.
        /// </summary>
        public virtual string Name
        {
            get { return m_Name; }
            set
            {
                // Equality on strings compares text, so re-assigning the same name raises nothing.
                if (m_Name != value)
                {
                    m_Name = value;
                    // Handlers receive the new name in e.Value; with no subscribers no arguments
                    // are built.
                    if (null != m_PropertyChanged)
                    {
                        QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("Name");
                        e.Value = value;
                        m_PropertyChanged(this, e);
                    }
                }

            }
        }

        public virtual string Description
        {
            get 
            {
                // Each read raises a "Comment" notification whose Value is this title rather than
                // the text, before the text is returned; a handler that reads Description again
                // will raise it again.
                if (null != m_PropertyChanged)
                {
                    QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("Comment");
                    e.Value = this;
                    m_PropertyChanged(this, e);
                }
                return m_String;
            }
            set
            {
                if (m_String != value)
                {
                    m_String = value;
                    if (null != m_PropertyChanged)
                    {
                        // The setter notifies under "Description" with the new text, unlike the
                        // getter's "Comment" key.
                        QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("Description");
                        e.Value = value;
                        m_PropertyChanged(this, e);
                    }
                }
            }
        }

        public virtual string Font
        {
            get
            {
                // Reading raises "Font" with a null Value; a set also uses "Font", so a handler
                // sees a read and an assignment of null alike.
                if (null != m_PropertyChanged)
                {
                    QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("Font");
                    e.Value = null;
                    m_PropertyChanged(this, e);
                }
                return m_Font;
            }
            set
            {
                // No equality check: every assignment, even of the same font, notifies.
                m_Font = value;
                if (null != m_PropertyChanged)
                {
                    QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("Font");
                    e.Value = value;
                    m_PropertyChanged(this, e);
                }
            }
        }
        /// <summary>
        /// Default values are plain storage and raise no notification.
        /// </summary>
        public virtual string DefaultFont { get { return m_FontDefault; } set { m_FontDefault = value; } }

        public virtual string Id
        {
            get { return m_Id; }
            set
            {
                // Notifies as "Id" only on a real change.
                if (m_Id != value)
                {
                    m_Id = value;
                    if (null != m_PropertyChanged)
                    {
                        QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("Id");
                        e.Value = value;
                        m_PropertyChanged(this, e);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only: the value comes from the owned TUuid and has no setter to notify.
        /// </summary>
        public virtual string Uuid
        {
            get { return m_Uuid.Uuid; }
        }
        #endregion
        #region ITitleEx 成员

        /// <summary>
        /// Writes the same text as Description but without notifying, so subscribers miss changes
        /// made here.
        /// </summary>
        public string Comment
        {
            get { return m_String; }
            set
            {
                if (m_String != value)
                {
                    m_String = value;
                }
            }
        }
        public virtual bool IsUsed
        {
            // Plain flag with no notification.
            get { return m_IsUsed; }
            set { m_IsUsed = value; }
        }

        /// <summary>
        /// Returns this object, so the extended view shares all state with the title.
        /// </summary>
        public virtual ITitleEx TitleEx
        {
            get { return this; }
        }

        public virtual UInt64 TextColor
        {
            get { return m_TextColor; }
            set
            {
                // Each style setter follows one pattern: compare, store, then raise only if
                // someone is subscribed, so a change with no subscribers is stored silently.
                if (m_TextColor != value)
                {
                    m_TextColor = value;
                    if (null != m_PropertyChanged)
                    {
                        // Key is "StrColor", not the property name, so handlers must listen for
                        // that string.
                        QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("StrColor");
                        e.Value = value;
                        m_PropertyChanged(this, e);
                    }
                }
            }
        }
        /// <summary>
        /// Nothing in this class copies defaults into current values; assigning TextColor =
        /// DefaultTextColor stores and notifies like any change.
        /// </summary>
        public virtual UInt64 DefaultTextColor { get { return m_TextColorDefault; } set { m_TextColorDefault = value; } }

        public virtual UInt64 TextSize
        {
            // Text size is unsigned, so no negative size can be stored.
            get { return m_TextSize; }
            set
            {
                if (m_TextSize != value)
                {
                    m_TextSize = value;
                    if (null != m_PropertyChanged)
                    {
                        // Likewise reported as "StrSize".
                        QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("StrSize");
                        e.Value = value;
                        m_PropertyChanged(this, e);
                    }
                }
            }
        }
        public virtual UInt64 DefaultTextSize { get { return m_TextSizeDefault; } set { m_TextSizeDefault = value; } }

        public virtual UInt64 EdgeColor
        {
            get { return m_EdgeColor; }
            set
            {
                if (m_EdgeColor != value)
                {
                    m_EdgeColor = value;
                    if (null != m_PropertyChanged)
                    {
                        // Reported under its own property name, as are the remaining style keys.
                        QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("EdgeColor");
                        e.Value = value;
                        m_PropertyChanged(this, e);
                    }
                }
            }
        }
        public virtual UInt64 DefaultEdgeColor { get { return m_EdgeColorDefault; } set { m_EdgeColorDefault = value; } }

        public virtual UInt64 EdgeSize
        {
            get { return m_EdgeSize; }
            set
            {
                if (m_EdgeSize != value)
                {
                    m_EdgeSize = value;
                    if (null != m_PropertyChanged)
                    {
                        QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("EdgeSize");
                        e.Value = value;
                        m_PropertyChanged(this, e);
                    }
                }
            }
        }
        public virtual UInt64 DefaultEdgeSize { get { return m_EdgeSizeDefault; } set { m_EdgeSizeDefault = value; } }

        public virtual UInt64 ShadowColor
        {
            get { return m_ShadowColor; }
            set
            {
                if (m_ShadowColor != value)
                {
                    m_ShadowColor = value;
                    if (null != m_PropertyChanged)
                    {
                        QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("ShadowColor");
                        e.Value = value;
                        m_PropertyChanged(this, e);
                    }
                }
            }
        }
        public virtual UInt64 DefaultShadowColor { get { return m_ShadowColorDefault; } set { m_ShadowColorDefault = value; } }

        /// <summary>
        /// Signed, unlike the colour and size values, so a negative blur is stored as given.
        /// </summary>
        public virtual Int64 ShadowBlur
        {
            get { return m_ShadowBlur; }
            set
            {
                // Compared as signed values, e.g. changing -2 to 2 is a change and notifies.
                if (m_ShadowBlur != value)
                {
                    m_ShadowBlur = value;
                    if (null != m_PropertyChanged)
                    {
                        QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("ShadowBlur");
                        e.Value = value;
                        m_PropertyChanged(this, e);
                    }
                }
            }
        }
        public virtual Int64 DefaultShadowBlur { get { return m_ShadowBlurDefault; } set { m_ShadowBlurDefault = value; } }

        public virtual Int64 ShadowOffsetX
        {
            get { return m_ShadowOffsetX; }
            set
            {
                // Offsets are signed, e.g. -3 is kept and reported unchanged.
                if (m_ShadowOffsetX != value)
                {
                    m_ShadowOffsetX = value;
                    if (null != m_PropertyChanged)
                    {
                        QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("ShadowOffsetX");
                        e.Value = value;
                        m_PropertyChanged(this, e);
                    }
                }
            }
        }
        public virtual Int64 DefaultShadowOffsetX { get { return m_ShadowOffsetXDefault; } set { m_ShadowOffsetXDefault = value; } }

        public virtual Int64 ShadowOffsetY
        {
            get { return m_ShadowOffsetY; }
            set
            {
                if (m_ShadowOffsetY != value)
                {
                    m_ShadowOffsetY = value;
                    if (null != m_PropertyChanged)
                    {
                        QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("ShadowOffsetY");
                        e.Value = value;
                        m_PropertyChanged(this, e);
                    }
                }
            }
        }
        public virtual Int64 DefaultShadowOffsetY { get { return m_ShadowOffsetYDefault; } set { m_ShadowOffsetYDefault = value; } }

        public virtual bool IsBold
        {
            get { return m_IsBold; }
            set
            {
                if (m_IsBold != value)
                {
                    m_IsBold = value;
                    if (null != m_PropertyChanged)
                    {
                        // The boxed bool goes in Value, e.g. true when bold is turned on.
                        QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("IsBold");
                        e.Value = value;
                        m_PropertyChanged(this, e);
                    }
                }
            }
        }
        public virtual bool DefaultIsBold { get { return m_IsBoldDefault; } set { m_IsBoldDefault = value; } }

        public virtual bool IsItalic
        {
            get { return m_IsItalic; }
            set
            {
                if (m_IsItalic != value)
                {
                    m_IsItalic = value;
                    if (null != m_PropertyChanged)
                    {
                        QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("IsItalic");
                        e.Value = value;
                        m_PropertyChanged(this, e);
                    }
                }
            }
        }
        public virtual bool DefaultIsItalic { get { return m_IsItalicDefault; } set { m_IsItalicDefault = value; } }

        /// <summary>
        /// No equality check, so every assignment notifies with the new value.
        /// </summary>
        public virtual bool IsOver
        {
            get { return m_IsOver; }
            set
            {
                // Assigned before raising, so a handler that reads IsOver sees the new value.
                m_IsOver = value;
                if (null != m_PropertyChanged)
                {
                    QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs("IsOver");
                    e.Value = value;
                    m_PropertyChanged(this, e);
                }
            }
        }
        /// <summary>
        /// Stores what is assigned, silently like the other Default values.
        /// </summary>
        public virtual bool DefaultIsOver { get { return m_IsOverDefault; } set { m_IsOverDefault = value;} }

        /// <summary>
        /// Never returns null: the first read creates an InOutPoint, and later reads return that
        /// same object, so callers change the points in place.
        /// </summary>
        public virtual InOutPoint InOut { get 
        {
            if (null == m_InOut )
            {
                // Both points start at zero via the InOutPoint constructor.
                m_InOut = new InOutPoint();
            }
            return m_InOut;
        } }
        /// <summary>
        /// Same lazy rule for the second pair, kept separate from InOut.
        /// </summary>
        public virtual InOutPoint InOutSec { get 
        {
            if (null == m_InOutSec)
            {
                m_InOutSec = new InOutPoint();
            }
            return m_InOutSec;
        } }

        /// <summary>
        /// Stored silently like IsUsed.
        /// </summary>
        public virtual bool TitleUnused
        {
            get { return m_TitleUnused; }
            set { m_TitleUnused = value; }
        }
        #endregion

        /// <summary>
        /// Framerate and FramerateBase are stored as given and raise no notification.
        /// </summary>
        public UInt32 Framerate
        {
            get { return m_Framerate; }
            set { m_Framerate = value; }
        }
        public UInt32 FramerateBase
        {
            get { return m_FramerateBase; }
            set { m_FramerateBase = value; }
        }

        public virtual Int64 TitleType
        {
            get { return m_TitleType; }
            set { m_TitleType = value; }
        }
        #region INotifyPropertyChanged 成员

        /// <summary>
        /// Explicit event: handlers join through Delegate.Combine, so adding one twice makes it run
        /// twice per notification.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(m_PropertyChanged, value);
            }
            remove
            {
                // Delegate.Remove drops the last matching copy; removing an absent handler leaves
                // the list unchanged.
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(m_PropertyChanged, value);
            }
        }

        #endregion
        private void Fire_PropertyChanged(string Key, object Value)
        {
            if (null != m_PropertyChanged)
            {

                QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs(Key);
                e.Value = Value;
                m_PropertyChanged(this, e);
            }
        }
        /// <summary>
        /// No finalizer here, so m_Uuid is released only when Dispose() or Dispose(true) is called.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the uuid is released; the InOutPoint objects and strings need no disposal.
                m_Uuid.Dispose();
            }
        }
        public void Dispose()
        {
            // SuppressFinalize keeps a subclass finalizer from running after an explicit dispose.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
