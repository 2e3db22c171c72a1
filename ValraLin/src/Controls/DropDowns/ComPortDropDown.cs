/*
 * Lists the machine's serial ports in a drop-down list keyed by each port's trailing number, and
 * rebuilds the list every time the drop-down opens. RefreshPorts builds the labels from Plug and
 * Play device captions that contain "(COM", and falls back to bare port names if that query
 * throws. It then puts the previously held number back into Value. Value is -1 while nothing is
 * selected, and pressing Delete sets it back to -1.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace ValraLin.Controls.DropDowns {
    public class ComPortDropDown : UltraComboEditor {
        public ComPortDropDown() {
            DropDownStyle = DropDownStyle.DropDownList;
        }

        [DefaultValue(-1)]
        new public int Value {
            get => base.Value == null ? -1 : Convert.ToInt32(base.Value);
            set => base.Value = value;
        }

        [DefaultValue(DropDownStyle.DropDownList)]
        new public DropDownStyle DropDownStyle {
            get => base.DropDownStyle;
            set => base.DropDownStyle = value;
        }

        public bool Empty => base.Value == null;

        public void RefreshPorts() {
            // The selection is read before Items.Clear so it can be restored once the list is
            // rebuilt.
            var comPort = Value;

            Items.Clear();

            try {
                using(var comSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Caption like '%(COM%'")) {
                    var usablePorts = SerialPort.GetPortNames();

                    var ports = (from s in comSearcher.Get().Cast<ManagementBaseObject>().ToList()
                                 select s["Caption"].ToString());

                    foreach(var port in usablePorts) {
                        // The key is the run of trailing digits, so "COM12" gives 12. The label
                        // appends the first caption containing the name, e.g. "COM12 - ...
                        // (COM12)"; when no caption matches, nothing follows the dash.
                        Items.Add(Convert.ToInt32(new string(port.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray())), (port + " - " + ports.FirstOrDefault(s => s.Contains(port))));
                    }
                }
            } catch {
                // If the query fails, the same numeric keys are used, but each label is just the
                // port name.
                foreach(var p in SerialPort.GetPortNames().ToList()) {
                    Items.Add(Convert.ToInt32(new string(p.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray())), p);
                }
            }

            Value = comPort;
        }

        protected override void OnBeforeDropDown(CancelEventArgs args) {
            base.OnBeforeDropDown(args);
            RefreshPorts();
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            if(e.KeyCode == Keys.Delete) {
                // Delete clears the choice by setting the -1 "nothing selected" value instead of
                // removing text.
                Value = -1;
            }
            base.OnKeyUp(e);
        }
    }
}
