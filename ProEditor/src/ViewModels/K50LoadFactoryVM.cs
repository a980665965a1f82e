/*
 * Loads three green status images from fixed files under the ProEditor folder into bindable image
 * properties, and offers a yes and a no command for a dialog. Each command records its answer in
 * _dialogResult (true or false) and then closes the window passed to it as the command parameter.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Xml.Serialization;
using System.Windows.Media.Effects;

namespace ProEditor.ViewModels
{
    public class K50LoadFactoryVM : ViewModelBase
    {
        private ImageSource _k50AudibleGrnSrcLoc;
        private ImageSource _k50SealedGrnSrcLoc;
        private ImageSource _k50LitGrnSrcLoc;
        /// <summary>
        /// The command bindings and the images are all set up here, so the view can bind to them as
        /// soon as this object is its data context.
        /// </summary>
        public K50LoadFactoryVM()
        {
            AudibleYesCmd = new ActionCommand(AudibleYesCmdImpl);
            AudibleNoCmd = new ActionCommand(AudibleNoCmdImpl);
            
            // Each path is an absolute file URI made from "C:\", then ProgFilesFolder, then
            // "\ProEditor\" and the file name, so the images must sit in that folder on drive C.
            K50AudibleGrnSrcLoc = new BitmapImage(new Uri(@"C:\" + ProgFilesFolder + @"\ProEditor\k50audiblegrn.jpg"));
            K50SealedGrnSrcLoc = new BitmapImage(new Uri(@"C:\" + ProgFilesFolder + @"\ProEditor\k50sealedgrn.jpg"));
            K50LitGrnSrcLoc = new BitmapImage(new Uri(@"C:\" + ProgFilesFolder + @"\ProEditor\k50litgrn.jpg"));
        }
        public ICommand AudibleYesCmd { get; private set; }
        public ICommand AudibleNoCmd { get; private set; }
        /// <summary>
        /// Every assignment raises PropertyChanged, even when the same image is assigned again, so
        /// a bound Image control re-reads its source.
        /// </summary>
        public ImageSource K50AudibleGrnSrcLoc
        {
            get { return _k50AudibleGrnSrcLoc; }
            set
            {
                _k50AudibleGrnSrcLoc = value;
                NotifyPropertyChanged("K50AudibleGrnSrcLoc");
            }
        }

        public ImageSource K50SealedGrnSrcLoc
        {
            get { return _k50SealedGrnSrcLoc; }
            set
            {
                _k50SealedGrnSrcLoc = value;
                NotifyPropertyChanged("K50SealedGrnSrcLoc");
            }
        }

        public ImageSource K50LitGrnSrcLoc
        {
            get { return _k50LitGrnSrcLoc; }
            set
            {
                _k50LitGrnSrcLoc = value;
                NotifyPropertyChanged("K50LitGrnSrcLoc");
            }
        }

        /// <summary>
        /// The command parameter must be the dialog Window itself, because the result is stored
        /// first and the window is closed right after.
        /// </summary>
        private void AudibleYesCmdImpl(object param)
        {
            _dialogResult = true;
            (param as Window).Close();
        }

        private void AudibleNoCmdImpl(object param)
        {
            _dialogResult = false;
            (param as Window).Close();
        }
    }
}
