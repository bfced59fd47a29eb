/*
 * Empty virtual Start and Update hooks for subclasses to override.
 */
using UnityEngine;

    public class Manager : Base
    {
        protected virtual void Start()
        {
        }
        protected virtual void Update()
        {
        }
    }
