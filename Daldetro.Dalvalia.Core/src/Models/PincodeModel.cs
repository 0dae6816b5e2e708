/*
 * Holds a PIN-style entry of up to a fixed length and exposes per-position flags and characters
 * for binding. Each change to Value truncates, raises notifications for all properties, calls the
 * optional parent property and ValueChangedAction hooks, then starts the optional validation.
 * Those hooks fire only after SetValidation or SetPropertyChangedOnParentViewModel has been
 * called.
 */
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Daldetro.Dalvalia.Core.Models;

public class PincodeModel : MvxNotifyPropertyChanged
{
    private Func<PincodeModel, Task<bool>> _validationMethod;
    private Action _raiseParentPropertyChangedAction;
    private IMvxCommand _onSuccessCommand;
    private int _maxLength = 4;

    public PincodeModel(int maxLength = 4)
    {
        _maxLength = maxLength;
    }

    string _value = string.Empty;
    public string Value
    {
        get => _value;
        set
        {
            // Input that is too long is cut, not rejected: with maxLength 4, adding "5" to "1234"
            // leaves "1234". Null becomes empty, so the Length checks never see null.
            if (value != null && value.Length > _maxLength)
            {
                value = value.Substring(0, _maxLength);
            }
            _value = value ?? string.Empty;
            RaiseAllPropertiesChanged();
            ValueChanged();
            HandleValidation();
        }
    }

    /// <summary>
    /// The setter doesn't await this method. It waits 15 ms and runs on every change, deletes and
    /// partial input included. The success command runs only when the validator returns true.
    /// </summary>
    private async void HandleValidation()
    {
        if (_validationMethod is not null)
        {
            await Task.Delay(15);
            if (await _validationMethod(this))
            {
                _onSuccessCommand?.Execute();
            }
        }
    }

    public void SetValidation(Func<PincodeModel, Task<bool>> validationMethod, IMvxCommand onSuccessCommand)
    {
        _validationMethod = validationMethod;
        _onSuccessCommand = onSuccessCommand;
    }

    public void SetPropertyChangedOnParentViewModel<T, T2>(T viewmodel, Expression<Func<T2>> property)
        where T : MvxNotifyPropertyChanged
    {
        // Captures the parent and the property expression, so ValueChanged can raise that named
        // property on the parent.
        _raiseParentPropertyChangedAction = () => viewmodel.RaisePropertyChanged(viewmodel.GetPropertyNameFromExpression(property));
    }

    private void ValueChanged()
    {
        _raiseParentPropertyChangedAction?.Invoke();
        ValueChangedAction?.Invoke();
    }
    public Action ValueChangedAction { get; set; }
    
    public void Delete()
    {
        if (Value.Length > 0)
            Value = Value.Substring(0, Value.Length - 1);
    }

    public void Add(string character)
    {
        if (!string.IsNullOrEmpty(character))
            Value = Value + character;
    }

    public bool IsFilled => _value.Length == _maxLength;
    public bool Field1Filled => FieldFilled(1);
    public bool Field2Filled => FieldFilled(2);
    public bool Field3Filled => FieldFilled(3);
    public bool Field4Filled => FieldFilled(4);
    public bool Field5Filled => FieldFilled(5);
    public bool Field6Filled => FieldFilled(6);

    /// <summary>
    /// Positions are 1-based. With Value "12", position 2 is filled and reads "2", while position 3
    /// reads false and empty. Fields 5 and 6 stay empty unless maxLength is 5 or more.
    /// </summary>
    public bool FieldFilled(int fieldIndex)
    {
        return _value.Length >= fieldIndex;
    }

    public string Field1Value => GetFieldValue(1);
    public string Field2Value => GetFieldValue(2);
    public string Field3Value => GetFieldValue(3);
    public string Field4Value => GetFieldValue(4);
    public string Field5Value => GetFieldValue(5);
    public string Field6Value => GetFieldValue(6);

    public string GetFieldValue(int fieldIndex)
    {
        if (!FieldFilled(fieldIndex))
        {
            return string.Empty;
        }
        return _value.Substring(fieldIndex - 1, 1);
    }

    /// <summary>
    /// Equal when both are null, are the same instance, or hold the same Value.
    /// </summary>
    public static bool operator ==(PincodeModel a, PincodeModel b)
    {
        if (ReferenceEquals(a, b)) return true;
        if (((object)a == null) || ((object)b == null)) return false;
        return a.Value == b.Value;
    }

    public static bool operator !=(PincodeModel a, PincodeModel b)
    {
        return !(a == b);
    }
}
