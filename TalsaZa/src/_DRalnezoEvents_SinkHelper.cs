namespace TalsaZa
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// sink helper provides a normal .Net event wrapper around native COM connection points
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _DRalnezoEvents_SinkHelper : _DRalnezoEvents
    {
        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnimationFrame"/>
        /// </summary>
        /// <param name="a">param a</param>
        public void AnimationFrame(short a)
        {
            if(null != m_AnimationFrameDelegate)
            {
                m_AnimationFrameDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.BitmapDataPathClosed"/>
        /// </summary>
        public void BitmapDataPathClosed()
        {
            if(null != m_BitmapDataPathClosedDelegate)
            {
                m_BitmapDataPathClosedDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.FilePageLoaded"/>
        /// </summary>
        public void FilePageLoaded()
        {
            if(null != m_FilePageLoadedDelegate)
            {
                m_FilePageLoadedDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.MagGlassCursor"/>
        /// </summary>
        public void MagGlassCursor()
        {
            if(null != m_MagGlassCursorDelegate)
            {
                m_MagGlassCursorDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.SaveBuffer"/>
        /// </summary>
        public void SaveBuffer(int a)
        {
            if(null != m_SaveBufferDelegate)
            {
                m_SaveBufferDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.TransformMarker"/>
        /// </summary>
        public void TransformMarker(short a,int b,object c,short d)
        {
            if(null != m_TransformMarkerDelegate)
            {
                m_TransformMarkerDelegate(a,b,c,d);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.CustomUnCompressedData"/>
        /// </summary>
        public void CustomUnCompressedData(object a,int b,float c,float d,short e)
        {
            if(null != m_CustomUnCompressedDataDelegate)
            {
                m_CustomUnCompressedDataDelegate(a,b,c,d,e);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.CustomCompressedData"/>
        /// </summary>
        public void CustomCompressedData(int a)
        {
            if(null != m_CustomCompressedDataDelegate)
            {
                m_CustomCompressedDataDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.MagGlassExt"/>
        /// </summary>
        public void MagGlassExt(int a,int b,object c)
        {
            if(null != m_MagGlassExtDelegate)
            {
                m_MagGlassExtDelegate(a,b,c);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnUserMenu"/>
        /// </summary>
        public void AnnUserMenu(int a)
        {
            if(null != m_AnnUserMenuDelegate)
            {
                m_AnnUserMenuDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.TwainFile"/>
        /// </summary>
        public void TwainFile(string a)
        {
            if(null != m_TwainFileDelegate)
            {
                m_TwainFileDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.TwainFileFormat"/>
        /// </summary>
        public void TwainFileFormat(int a,bool b)
        {
            if(null != m_TwainFileFormatDelegate)
            {
                m_TwainFileFormatDelegate(a,b);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.MagGlass"/>
        /// </summary>
        public void MagGlass(short a,short b,int c,short d)
        {
            if(null != m_MagGlassDelegate)
            {
                m_MagGlassDelegate(a,b,c,d);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.HolePunchRemove"/>
        /// </summary>
        public void HolePunchRemove(int a,float b,float c,float d,float e,int f,int g,int h,int i)
        {
            if(null != m_HolePunchRemoveDelegate)
            {
                m_HolePunchRemoveDelegate(a,b,c,d,e,f,g,h,i);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.DotRemove"/>
        /// </summary>
        public void DotRemove(int a,float b,float c,float d,float e,int f,int g)
        {
            if(null != m_DotRemoveDelegate)
            {
                m_DotRemoveDelegate(a,b,c,d,e,f,g);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.InvertedText"/>
        /// </summary>
        public void InvertedText(int a,float b,float c,float d,float e,int f,int g)
        {
            if(null != m_InvertedTextDelegate)
            {
                m_InvertedTextDelegate(a,b,c,d,e,f,g);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.BorderRemove"/>
        /// </summary>
        public void BorderRemove(int a,int b,float c,float d,float e,float f)
        {
            if(null != m_BorderRemoveDelegate)
            {
                m_BorderRemoveDelegate(a,b,c,d,e,f);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.LineRemove"/>
        /// </summary>
        public void LineRemove(int a,int b,int c,int d)
        {
            if(null != m_LineRemoveDelegate)
            {
                m_LineRemoveDelegate(a,b,c,d);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.Smooth"/>
        /// </summary>
        public void Smooth(int a,int b,int c,int d,int e)
        {
            if(null != m_SmoothDelegate)
            {
                m_SmoothDelegate(a,b,c,d,e);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnMenu"/>
        /// </summary>
        public void AnnMenu(AnnMenu a)
        {
            if(null != m_AnnMenuDelegate)
            {
                m_AnnMenuDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnMouseUp"/>
        /// </summary>
        public void AnnMouseUp(short a,short b,int c,int d)
        {
            if(null != m_AnnMouseUpDelegate)
            {
                m_AnnMouseUpDelegate(a,b,c,d);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnMouseMove"/>
        /// </summary>
        public void AnnMouseMove(short a,short b,int c,int d)
        {
            if(null != m_AnnMouseMoveDelegate)
            {
                m_AnnMouseMoveDelegate(a,b,c,d);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnMouseDown"/>
        /// </summary>
        public void AnnMouseDown(short a,short b,int c,int d)
        {
            if(null != m_AnnMouseDownDelegate)
            {
                m_AnnMouseDownDelegate(a,b,c,d);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnToolDestroy"/>
        /// </summary>
        public void AnnToolDestroy()
        {
            if(null != m_AnnToolDestroyDelegate)
            {
                m_AnnToolDestroyDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnToolChecked"/>
        /// </summary>
        public void AnnToolChecked(short a)
        {
            if(null != m_AnnToolCheckedDelegate)
            {
                m_AnnToolCheckedDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnEnumerate"/>
        /// </summary>
        public void AnnEnumerate(int a)
        {
            if(null != m_AnnEnumerateDelegate)
            {
                m_AnnEnumerateDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.OLEDropFile"/>
        /// </summary>
        public void OLEDropFile(string a)
        {
            if(null != m_OLEDropFileDelegate)
            {
                m_OLEDropFileDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.PanWin"/>
        /// </summary>
        public void PanWin(int a,short b)
        {
            if(null != m_PanWinDelegate)
            {
                m_PanWinDelegate(a,b);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.ZoomInDone"/>
        /// </summary>
        public void ZoomInDone(int a,int b)
        {
            if(null != m_ZoomInDoneDelegate)
            {
                m_ZoomInDoneDelegate(a,b);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnHyperlinkMenu"/>
        /// </summary>
        public void AnnHyperlinkMenu(object a,short b)
        {
            if(null != m_AnnHyperlinkMenuDelegate)
            {
                m_AnnHyperlinkMenuDelegate(a,b);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnHyperlink"/>
        /// </summary>
        public void AnnHyperlink(int a,short b,int c,int d,int e,int f,int g)
        {
            if(null != m_AnnHyperlinkDelegate)
            {
                m_AnnHyperlinkDelegate(a,b,c,d,e,f,g);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnUnlocked"/>
        /// </summary>
        public void AnnUnlocked(int a)
        {
            if(null != m_AnnUnlockedDelegate)
            {
                m_AnnUnlockedDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnLocked"/>
        /// </summary>
        public void AnnLocked(int a)
        {
            if(null != m_AnnLockedDelegate)
            {
                m_AnnLockedDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.PaintNotification"/>
        /// </summary>
        public void PaintNotification(short a,short b)
        {
            if(null != m_PaintNotificationDelegate)
            {
                m_PaintNotificationDelegate(a,b);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnSelect"/>
        /// </summary>
        public void AnnSelect(object a,short b)
        {
            if(null != m_AnnSelectDelegate)
            {
                m_AnnSelectDelegate(a,b);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.RubberBand"/>
        /// </summary>
        public void RubberBand()
        {
            if(null != m_RubberBandDelegate)
            {
                m_RubberBandDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.Animate"/>
        /// </summary>
        public void Animate(bool a)
        {
            if(null != m_AnimateDelegate)
            {
                m_AnimateDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.FilePage"/>
        /// </summary>
        public void FilePage()
        {
            if(null != m_FilePageDelegate)
            {
                m_FilePageDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnChange"/>
        /// </summary>
        public void AnnChange(int a,int b)
        {
            if(null != m_AnnChangeDelegate)
            {
                m_AnnChangeDelegate(a,b);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.LoadInfo"/>
        /// </summary>
        public void LoadInfo()
        {
            if(null != m_LoadInfoDelegate)
            {
                m_LoadInfoDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnDrawn"/>
        /// </summary>
        public void AnnDrawn(int a)
        {
            if(null != m_AnnDrawnDelegate)
            {
                m_AnnDrawnDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnClicked"/>
        /// </summary>
        public void AnnClicked(int a)
        {
            if(null != m_AnnClickedDelegate)
            {
                m_AnnClickedDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnDestroy"/>
        /// </summary>
        public void AnnDestroy(int a)
        {
            if(null != m_AnnDestroyDelegate)
            {
                m_AnnDestroyDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.AnnCreate"/>
        /// </summary>
        public void AnnCreate(int a)
        {
            if(null != m_AnnCreateDelegate)
            {
                m_AnnCreateDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.RgnChange"/>
        /// </summary>
        public void RgnChange()
        {
            if(null != m_RgnChangeDelegate)
            {
                m_RgnChangeDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.Change"/>
        /// </summary>
        public void Change()
        {
            if(null != m_ChangeDelegate)
            {
                m_ChangeDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.TwainPage"/>
        /// </summary>
        public void TwainPage()
        {
            if(null != m_TwainPageDelegate)
            {
                m_TwainPageDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.ProgressStatus"/>
        /// </summary>
        public void ProgressStatus(short a)
        {
            if(null != m_ProgressStatusDelegate)
            {
                m_ProgressStatusDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.Scroll"/>
        /// </summary>
        public void Scroll()
        {
            if(null != m_ScrollDelegate)
            {
                m_ScrollDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.Resize"/>
        /// </summary>
        public void Resize()
        {
            if(null != m_ResizeDelegate)
            {
                m_ResizeDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.Paint"/>
        /// </summary>
        public void Paint()
        {
            if(null != m_PaintDelegate)
            {
                m_PaintDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.ReadyStateChange"/>
        /// </summary>
        public void ReadyStateChange(int a)
        {
            if(null != m_ReadyStateChangeDelegate)
            {
                m_ReadyStateChangeDelegate(a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.MouseUp"/>
        /// </summary>
        public void MouseUp(short a,short b,int c,int d)
        {
            if(null != m_MouseUpDelegate)
            {
                m_MouseUpDelegate(a,b,c,d);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.MouseMove"/>
        /// </summary>
        public void MouseMove(short a,short b,int c,int d)
        {
            if(null != m_MouseMoveDelegate)
            {
                m_MouseMoveDelegate(a,b,c,d);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.MouseDown"/>
        /// </summary>
        public void MouseDown(short a,short b,int c,int d)
        {
            if(null != m_MouseDownDelegate)
            {
                m_MouseDownDelegate(a,b,c,d);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.KeyUp"/>
        /// </summary>
        public void KeyUp(ref short a,short b)
        {
            if(null != m_KeyUpDelegate)
            {
                m_KeyUpDelegate(ref a,b);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.KeyPress"/>
        /// </summary>
        public void KeyPress(ref short a)
        {
            if(null != m_KeyPressDelegate)
            {
                m_KeyPressDelegate(ref a);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.KeyDown"/>
        /// </summary>
        public void KeyDown(ref short a,short b)
        {
            if(null != m_KeyDownDelegate)
            {
                m_KeyDownDelegate(ref a,b);
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.DblClick"/>
        /// </summary>
        public void DblClick()
        {
            if(null != m_DblClickDelegate)
            {
                m_DblClickDelegate();
            }
        }

        /// <summary>
        /// Implementation of method <see cref="TalsaZa._DRalnezoEvents.Click"/>
        /// </summary>
        public void Click()
        {
            if(null != m_ClickDelegate)
            {
                m_ClickDelegate();
            }
        }


        internal _DRalnezoEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_AnimationFrameDelegate = null;
            m_BitmapDataPathClosedDelegate = null;
            m_FilePageLoadedDelegate = null;
            m_MagGlassCursorDelegate = null;
            m_SaveBufferDelegate = null;
            m_TransformMarkerDelegate = null;
            m_CustomUnCompressedDataDelegate = null;
            m_CustomCompressedDataDelegate = null;
            m_MagGlassExtDelegate = null;
            m_AnnUserMenuDelegate = null;
            m_TwainFileDelegate = null;
            m_TwainFileFormatDelegate = null;
            m_MagGlassDelegate = null;
            m_HolePunchRemoveDelegate = null;
            m_DotRemoveDelegate = null;
            m_InvertedTextDelegate = null;
            m_BorderRemoveDelegate = null;
            m_LineRemoveDelegate = null;
            m_SmoothDelegate = null;
            m_AnnMenuDelegate = null;
            m_AnnMouseUpDelegate = null;
            m_AnnMouseMoveDelegate = null;
            m_AnnMouseDownDelegate = null;
            m_AnnToolDestroyDelegate = null;
            m_AnnToolCheckedDelegate = null;
            m_AnnEnumerateDelegate = null;
            m_OLEDropFileDelegate = null;
            m_PanWinDelegate = null;
            m_ZoomInDoneDelegate = null;
            m_AnnHyperlinkMenuDelegate = null;
            m_AnnHyperlinkDelegate = null;
            m_AnnUnlockedDelegate = null;
            m_AnnLockedDelegate = null;
            m_PaintNotificationDelegate = null;
            m_AnnSelectDelegate = null;
            m_RubberBandDelegate = null;
            m_AnimateDelegate = null;
            m_FilePageDelegate = null;
            m_AnnChangeDelegate = null;
            m_LoadInfoDelegate = null;
            m_AnnDrawnDelegate = null;
            m_AnnClickedDelegate = null;
            m_AnnDestroyDelegate = null;
            m_AnnCreateDelegate = null;
            m_RgnChangeDelegate = null;
            m_ChangeDelegate = null;
            m_TwainPageDelegate = null;
            m_ProgressStatusDelegate = null;
            m_ScrollDelegate = null;
            m_ResizeDelegate = null;
            m_PaintDelegate = null;
            m_ReadyStateChangeDelegate = null;
            m_MouseUpDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseDownDelegate = null;
            m_KeyUpDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyDownDelegate = null;
            m_DblClickDelegate = null;
            m_ClickDelegate = null;
        }
    }
}
