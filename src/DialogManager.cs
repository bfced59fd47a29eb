using System;
using UnityEngine;

/// <summary>
/// A modal message box for Lua: a select dialog (submit and cancel buttons) or a submit dialog
/// (one button). The button handlers close it and hand the answer to the callback, true for
/// submit and false for cancel.
/// </summary>
public class DialogManager : MonoBehaviour
{
    public static DialogManager Instance;

    public GameObject panel;
    public GameObject cancelButton;
    public string titleText = "";
    public string contentText = "";
    public string submitText = "OK";
    public string cancelText = "Cancel";

    string defaultTitle = "";
    Action<bool> callback;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Sets the title shown when a dialog is opened without one, and the two button labels.
    /// </summary>
    public void SetLabel(string title, string submit, string cancel)
    {
        defaultTitle = title;
        submitText = submit;
        cancelText = cancel;
    }

    public void ShowSelectDialog(string text, Action<bool> onClose)
    {
        Show(text, defaultTitle, true, onClose);
    }

    public void ShowSelectDialog(string text, string title, Action<bool> onClose)
    {
        Show(text, title, true, onClose);
    }

    public void ShowSubmitDialog(string text, Action<bool> onClose)
    {
        Show(text, defaultTitle, false, onClose);
    }

    public void ShowSubmitDialog(string text, string title, Action<bool> onClose)
    {
        Show(text, title, false, onClose);
    }

    void Show(string text, string title, bool withCancel, Action<bool> onClose)
    {
        contentText = text;
        titleText = title;
        callback = onClose;
        if (cancelButton != null)
        {
            cancelButton.SetActive(withCancel);
        }
        if (panel != null)
        {
            panel.SetActive(true);
        }
    }

    public void OnSubmit()
    {
        Close(true);
    }

    public void OnCancel()
    {
        Close(false);
    }

    void Close(bool result)
    {
        if (panel != null)
        {
            panel.SetActive(false);
        }
        Action<bool> onClose = callback;
        callback = null;
        if (onClose != null)
        {
            onClose(result);
        }
    }
}
